namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// A cargo of a freight statement.
    /// </summary>
    public class FreightSoaCargo
    {
        public string OriginCode { get; set; }

        public double? CargoWeight { get; set; }

        public string CargoUnit { get; set; }
    }
}
