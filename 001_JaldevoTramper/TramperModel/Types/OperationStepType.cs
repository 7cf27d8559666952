namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A kind of step in an operation.
    /// </summary>
    public enum OperationStepType
    {
        Report,
        Invoice,
        MancomsaPayment,
        Task,
    }
}
