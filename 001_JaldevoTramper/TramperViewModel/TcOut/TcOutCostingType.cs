namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// How a time charter out supply row is costed.
    /// </summary>
    public enum TcOutCostingType
    {
        Off_Hire,
    }
}
