namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Whether an operation calendar uses its default due date or a custom one.
    /// </summary>
    public enum OperationCalendarStatus
    {
        Default,
        Custom,
    }
}
