using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Check box that tells whether something is applied.
    /// </summary>
    public class ApplyCheckEdit : CheckEdit
    {
    }
}
