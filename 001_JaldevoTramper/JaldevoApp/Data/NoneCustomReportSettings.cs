namespace Jaldevo.App.Data
{
    /// <summary>
    /// The settings of a report that the user has set nothing for.
    /// </summary>
    public sealed class NoneCustomReportSettings : CustomReportSettings
    {
        public static NoneCustomReportSettings Instance { get; } = new NoneCustomReportSettings();
    }
}
