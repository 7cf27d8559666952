namespace Jaldevo.Tramper.Types
{
    public enum BunkerSupplyType
    {
        Normal,
        Eca,
    }
}
