namespace Jaldevo.Tramper.Types
{
    public enum SoaCorrectionType
    {
        None,
        Addcom,
        Cop,
    }
}
