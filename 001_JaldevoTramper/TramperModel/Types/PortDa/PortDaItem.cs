namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// A port disbursement account as the port DA list shows it.
    /// </summary>
    public class PortDaItem
    {
        public int? Id { get; set; }
    }
}
