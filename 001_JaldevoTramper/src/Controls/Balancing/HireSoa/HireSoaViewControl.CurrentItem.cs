using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaViewControl
    {
        /// <summary>
        /// Tells when the focused line moves to a line of another type.
        /// </summary>
        private void GHireSoa_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            var oldType = (e.OldItem as HireSoaItemViewItem)?.Type;
            var newType = (e.NewItem as HireSoaItemViewItem)?.Type;
            if (oldType == newType) return;
            SelectedItemViewTypeChanged?.Invoke(this, new HireSoaSelectedItemViewTypeChangedEventArgs(oldType, newType));
        }
    }
}
