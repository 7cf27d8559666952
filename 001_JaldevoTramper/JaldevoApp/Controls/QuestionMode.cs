namespace Jaldevo.App.Controls
{
    /// <summary>
    /// How an <see cref="AskButton" /> asks its question.
    /// </summary>
    public enum QuestionMode
    {
        YesNo,
        LabelAndYes,
    }
}
