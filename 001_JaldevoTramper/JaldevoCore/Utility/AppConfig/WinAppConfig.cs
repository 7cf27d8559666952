/*
 * A process-wide AppConfigUser instance, created once and never replaced.
 */
namespace Jaldevo.Utility.AppConfig
{
    public static class WinAppConfig
    {
        public static AppConfigUser User { get; } = new AppConfigUser();
    }
}
