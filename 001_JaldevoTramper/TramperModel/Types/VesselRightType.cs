namespace Jaldevo.Tramper.Types
{
    public enum VesselRightType
    {
        None,
    }
}
