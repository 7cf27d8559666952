/*
 * Hands every caller the same OptionManagerService, created once when this class is first used.
 */
namespace Jaldevo.Tramper.Report.Operation
{
    public static class OptionManagerProvider
    {
        private static readonly OptionManagerService instance = new OptionManagerService();

        public static OptionManagerService GetInstance() => instance;
    }
}
