namespace Jaldevo.Tramper.Types.OperationBalancing
{
    /// <summary>
    /// The kind of an operation balancing entry.
    /// </summary>
    public enum OperationBalancingType
    {
        None,
    }
}
