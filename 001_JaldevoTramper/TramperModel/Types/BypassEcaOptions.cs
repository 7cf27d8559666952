namespace Jaldevo.Tramper.Types
{
    public enum BypassEcaOptions
    {
        Default,
        BypassOriginalBanner,
    }
}
