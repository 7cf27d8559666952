namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The side of a time charter that a brokerage is deducted from.
    /// </summary>
    public enum TimeCharterDeduction
    {
        Owner,
        Charger,
    }
}
