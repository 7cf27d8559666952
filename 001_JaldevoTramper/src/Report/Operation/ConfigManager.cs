namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The program's settings the reports read.
    /// </summary>
    public static class ConfigManager
    {
        public static AppConfig App { get; } = new AppConfig();
    }
}
