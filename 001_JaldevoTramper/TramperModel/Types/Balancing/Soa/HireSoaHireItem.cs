namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A hire line of a hire statement invoice: the time it runs to.
    /// </summary>
    public class HireSoaHireItem
    {
        public System.DateTime? DateTime { get; set; }
    }
}
