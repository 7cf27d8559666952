// Stand-in for DevExpress StyleUsing: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// These are flags only: no styles are applied, so they change nothing.
    /// </summary>
    public class StyleUsing
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }
}
