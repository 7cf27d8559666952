/*
 * Two update states, with UpToDate first, so a default-initialised value reads as UpToDate.
 */
namespace Jaldevo.Tramper.Services.Tramper
{
    public enum UpdateState
    {
        UpToDate,
        UpdateAvailable,
    }
}
