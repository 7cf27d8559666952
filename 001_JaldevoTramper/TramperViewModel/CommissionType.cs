namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The kind of commission a commission window edits.
    /// </summary>
    public enum CommissionType
    {
        Address,
        Brokerage,
        Performance,
        Addcomm,
        AddComm,
        LinerTerm,
        Freight,
        Hire,
        Account,
    }
}
