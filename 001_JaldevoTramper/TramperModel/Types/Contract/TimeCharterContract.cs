namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A time charter contract.
    /// </summary>
    public class TimeCharterContract : IContract
    {
    }
}
