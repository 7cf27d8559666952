using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// The check box that says whether a laytime result is applied to the sheet.
    /// </summary>
    public class ApplyCheckEdit : CheckEdit
    {
    }
}
