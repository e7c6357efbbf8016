// Stand-in for the runtime library Microsoft.SmallBasic.Library, which no registry here serves:
// only the members that src/ calls, on the console.
namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        public static void WriteLine(Primitive data)
        {
            System.Console.WriteLine(data.ToString());
        }

        // The whole typed line; empty text once input has ended.
        public static Primitive Read()
        {
            return System.Console.ReadLine();
        }

        // Waits for Enter; returns at once when input has ended.
        public static void PauseIfVisible()
        {
            System.Console.WriteLine("Press Enter to continue...");
            System.Console.ReadLine();
        }
    }
}
