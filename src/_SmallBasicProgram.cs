/// <summary>
/// Runs a six-question console quiz. Each question is printed, one line of input is read, and the
/// reply is compared with one or two fixed accepted strings. A match adds one to a shared score and
/// prints the running total, while a miss prints the expected answer and leaves the score
/// unchanged, so the score ends between 0 and 6. The questions run once each in a fixed order, with
/// no loop or retry, between the start and end calls of the Small Basic application runtime.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Running count of correct answers. It is reset at the start of the run and raised by exactly
    /// one per match, and it is printed only after a correct answer, never as a final total.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive score;
    /// <summary>
    /// Each of these fields holds the raw reply to one question and is read only by the comparison
    /// straight after it.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive sides;
    private static Microsoft.SmallBasic.Library.Primitive monarch;
    private static Microsoft.SmallBasic.Library.Primitive capital;
    private static Microsoft.SmallBasic.Library.Primitive maths;
    private static Microsoft.SmallBasic.Library.Primitive spelling;
    private static Microsoft.SmallBasic.Library.Primitive art;
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // Reset before the first question so the count starts from zero; three correct replies in
        // a row print 1, then 2, then 3.
        _SmallBasicProgram.score = 0d;
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("How many sides are on a 20p coin?");
        _SmallBasicProgram.sides = Microsoft.SmallBasic.Library.TextWindow.Read();
        // Both comparisons are made and joined with the library's Or, then turned into a bool, so
        // either "7" or "seven" counts, and still only once.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(_SmallBasicProgram.sides == "7", _SmallBasicProgram.sides == "seven")))
        {
            _SmallBasicProgram.score += 1d;
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("correct! Your Score is " + _SmallBasicProgram.score);
        } else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Wrong! The answer was 7");
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("Does England have a king or a queen?");
        _SmallBasicProgram.monarch = Microsoft.SmallBasic.Library.TextWindow.Read();
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(_SmallBasicProgram.monarch == "queen", _SmallBasicProgram.monarch == "a queen")))
        {
            _SmallBasicProgram.score += 1d;
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Correct! Your Score is " + _SmallBasicProgram.score);
        } else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Wrong the answer was queen");
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("What is the capital Angola?");
        _SmallBasicProgram.capital = Microsoft.SmallBasic.Library.TextWindow.Read();
        // Only one accepted string here, unlike the questions that use Or, so any other wording
        // takes the else branch.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(_SmallBasicProgram.capital == "luanda"))
        {
            _SmallBasicProgram.score += 1d;
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Correct! Your score is " + _SmallBasicProgram.score);
        } else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(" Wrong the answer was Luanda");
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("What is half of 99?");
        _SmallBasicProgram.maths = Microsoft.SmallBasic.Library.TextWindow.Read();
        // The two accepted strings are a worded form and the decimal "49.5"; a match on either
        // adds one point.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(_SmallBasicProgram.maths == "49 and a half", _SmallBasicProgram.maths == "49.5")))
        {
            _SmallBasicProgram.score += 1d;
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Correct! Your score is " + _SmallBasicProgram.score);
        } else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Wrong the answer was 49.5");
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("Is accommodate spelt correctly?");
        _SmallBasicProgram.spelling = Microsoft.SmallBasic.Library.TextWindow.Read();
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(_SmallBasicProgram.spelling == "yes"))
        {
            _SmallBasicProgram.score += 1d;
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Correct! Your score is " + _SmallBasicProgram.score);
        } else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("The correct spelling was accommodate");
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("Who painted the Mona Lisa?");
        _SmallBasicProgram.art = Microsoft.SmallBasic.Library.TextWindow.Read();
        // Only the full name as written is accepted; a reply of just one part of the name goes to
        // the else branch.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(_SmallBasicProgram.art == "Leonardo da Vinci"))
        {
            _SmallBasicProgram.score += 1d;
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Correct! Your score is " + _SmallBasicProgram.score);
        } else
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine("Wrong the answer Leonardo da Vinci");
        }
        // Keeps the text window open after the last answer so the final message can be read before
        // the program ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
