namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How an operation sheet is monitored.
    /// </summary>
    public class OperationMonitorOption
    {
    }
}
