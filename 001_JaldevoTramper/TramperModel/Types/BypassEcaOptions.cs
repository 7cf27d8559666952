/*
 * Lists the option values for whether and how to bypass ECA.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BypassEcaOptions
    {
        Default,
        BypassOriginalBanner,
        None,
        Normal,
        Shortest,
        Optimized,
        Custom,
        Unknown,
    }
}
