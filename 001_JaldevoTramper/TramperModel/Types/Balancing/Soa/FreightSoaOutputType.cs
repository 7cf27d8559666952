namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    public enum FreightSoaOutputType
    {
        PreCharterSoa,
        BoundVoyageSoa,
        CharterSoa,
    }
}
