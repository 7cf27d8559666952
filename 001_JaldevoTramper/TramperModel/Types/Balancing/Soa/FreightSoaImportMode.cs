namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// What a freight statement takes from its operation: the shipment, the laytime, or both.
    /// </summary>
    public enum FreightSoaImportMode
    {
        Shipment,
        Laytime,
        LaytimeOnly,
        CargoAndLaytime,
    }
}
