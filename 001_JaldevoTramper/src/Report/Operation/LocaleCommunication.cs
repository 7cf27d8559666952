using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The colours the sheet reports print their localized texts in.
    /// </summary>
    public static class LocaleCommunication
    {
        /// <summary>
        /// The colour <paramref name="control" /> prints its text in: its own.
        /// </summary>
        public static Color GetLocaleColor(XRControl control) => control.ForeColor;
    }
}
