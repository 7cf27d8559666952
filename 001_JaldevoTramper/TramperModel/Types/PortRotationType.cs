namespace Jaldevo.Tramper.Types
{
    public enum PortRotationType
    {
        IN,
        OUT,
        MOVE,
        TERMINAL,
        DRY_DOK,
        WET_DOK,
    }
}
