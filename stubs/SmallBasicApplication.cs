// Stand-in for the runtime library Microsoft.SmallBasic.Library, which no registry here serves:
// only the members that src/ calls.
namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
            System.Console.Out.Flush();
        }
    }
}
