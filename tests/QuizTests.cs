/*
 * Tests run the quiz end to end by feeding typed answers through the redirected console and
 * checking the exact printed lines, casing and spacing included.
 */
using Xunit;

public class QuizTests
{
    /// <summary>
    /// Replaces the process-wide console input and output, so these tests must not run in parallel;
    /// the newline after the pause prompt leaves a final empty element.
    /// </summary>
    private static string[] Run(string answers)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(answers));
        Console.SetOut(output);
        _SmallBasicProgram._Main();
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void AllSixRightScoresSix()
    {
        Assert.Equal(new[]
        {
            "How many sides are on a 20p coin?", "correct! Your Score is 1",
            "Does England have a king or a queen?", "Correct! Your Score is 2",
            "What is the capital Angola?", "Correct! Your score is 3",
            "What is half of 99?", "Correct! Your score is 4",
            "Is accommodate spelt correctly?", "Correct! Your score is 5",
            "Who painted the Mona Lisa?", "Correct! Your score is 6",
            "Press Enter to continue...", "",
        }, Run("7\nqueen\nluanda\n49.5\nyes\nLeonardo da Vinci\n"));
    }

    [Fact]
    public void OtherRightFormsAndWrongAnswers()
    {
        // The last answer is missing: input ends, so it reads as empty text.
        var lines = Run("seven\nking\nLuanda\n49 and a half\nno\n");
        // Each question prints one line and its reply on the next, so odd indexes pick out the six
        // replies.
        Assert.Equal(new[]
        {
            "correct! Your Score is 1", "Wrong the answer was queen", " Wrong the answer was Luanda",
            "Correct! Your score is 2", "The correct spelling was accommodate", "Wrong the answer Leonardo da Vinci",
        }, lines.Where((line, i) => i % 2 == 1).Take(6));
        // The trailing space makes "7 " differ from "7" as text, so it is marked wrong.
        Assert.Equal("Wrong! The answer was 7", Run("7 \n")[1]);
        Assert.Equal("Correct! Your Score is 1", Run("8\na queen\n")[3]);
    }
}
