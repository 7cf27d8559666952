namespace Jaldevo.Tramper.Types
{
    public enum PortRotationType
    {
        Load,
        Discharge,
    }
}
