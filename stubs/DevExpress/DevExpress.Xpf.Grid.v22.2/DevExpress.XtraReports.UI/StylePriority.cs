// Stand-in for DevExpress StylePriority: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Eleven flags, each true until set; this class only stores them.
    /// </summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseKeepTogether { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseTextTrimming { get; set; } = true;
    }
}
