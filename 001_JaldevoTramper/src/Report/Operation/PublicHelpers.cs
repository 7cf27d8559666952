using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    public static class PublicHelpers
    {
        /// <summary>
        /// Makes the control's font smaller until its text, at an estimated half an em per
        /// character, fits in <paramref name="width" /> report units (hundredths of an inch).
        /// </summary>
        public static void AutoAdjustFontSize(XRControl control, float width)
        {
            var font = control.Font;
            var text = control.Text;
            if (font == null || string.IsNullOrEmpty(text) || width <= 0)
                return;

            var estimated = text.Length * font.Size * 0.5f * 100f / 72f;
            if (estimated <= width)
                return;

            var size = font.Size * width / estimated;
            control.Font = new DXFont(font.Name, size < 1f ? 1f : size, font.Style, font.Unit, font.AdditionalProperties);
        }
    }
}
