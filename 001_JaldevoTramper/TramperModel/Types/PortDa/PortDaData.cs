namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// One port disbursement account with the parts its window and its report show.
    /// </summary>
    public class PortDaData
    {
    }
}
