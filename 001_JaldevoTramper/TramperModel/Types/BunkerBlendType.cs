namespace Jaldevo.Tramper.Types
{
    public enum BunkerBlendType
    {
        Fixed,
        Open,
    }
}
