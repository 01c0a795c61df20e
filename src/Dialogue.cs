/// <summary>
/// A dialogue's lines, the minutes it costs on the clock and the minutes it moves the flight. It may
/// end in a question, each answer leading to the dialogue that follows it, and may carry the
/// PostDialogueBehavior.Behavior that its end sets.
/// </summary>
public class Dialogue
{
    public string[] Lines;
    public int Minutes;
    public int FlightMinutes;
    public string Question;
    public string[] Answers = {};
    public Dialogue[] AnswerDialogues = {};
    public string Behavior;
    public int NicenessNeeded; //An answer that leads here is refused below this niceness, and NotNice shows instead
    public Dialogue NotNice;

    public Dialogue(string[] lines, int minutes = 0, int flightMinutes = 0)
    {
        Lines = lines;
        Minutes = minutes;
        FlightMinutes = flightMinutes;
    }

    public Dialogue(string line, int minutes = 0, int flightMinutes = 0) : this(new string[] { line }, minutes, flightMinutes)
    {
    }

    /// <summary>
    /// Ends this dialogue in a question; each answer leads to the dialogue at the same index.
    /// </summary>
    public Dialogue Ask(string question, string[] answers, params Dialogue[] answerDialogues)
    {
        Question = question;
        Answers = answers;
        AnswerDialogues = answerDialogues;
        return this;
    }

    public Dialogue Ends(string behavior)
    {
        Behavior = behavior;
        return this;
    }
}
