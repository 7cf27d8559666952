namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The CEV (communication, entertainment and victualling) of a hire statement while on hire.
    /// </summary>
    public class HireSoaCevOnHire
    {
        public Cev Cev { get; set; } = new Cev();
    }
}
