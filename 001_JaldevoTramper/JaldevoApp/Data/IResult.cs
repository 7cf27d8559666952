namespace Jaldevo.App.Data
{
    /// <summary>
    /// The outcome of a check: whether it is valid, and the message when not.
    /// </summary>
    public interface IResult
    {
        bool IsValid { get; }

        string Message { get; }
    }
}
