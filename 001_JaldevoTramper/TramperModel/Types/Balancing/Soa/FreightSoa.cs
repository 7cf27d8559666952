namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A freight statement of account.
    /// </summary>
    public class FreightSoa : ISoa
    {
        public int? no { get; set; }

        public int? SoaId => no;
    }
}
