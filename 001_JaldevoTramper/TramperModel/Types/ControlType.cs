namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How far a vessel may be used.
    /// </summary>
    public enum ControlType
    {
        Enabled,
        Disabled,
    }
}
