namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// Where a port stands in a voyage's rotation.
    /// </summary>
    public enum VoyagePortType
    {
        First,
    }
}
