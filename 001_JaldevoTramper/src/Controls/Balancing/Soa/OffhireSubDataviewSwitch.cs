using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Shows or hides the detail lists of an off-hire row.
    /// </summary>
    public static class OffhireSubDataviewSwitch
    {
        public static void ShowSubDataview(HireSoaOffHireViewItem offHire, bool isVisible) => offHire.IsSubDataviewVisible = isVisible;
    }
}
