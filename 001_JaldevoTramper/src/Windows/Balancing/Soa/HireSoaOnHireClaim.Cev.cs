using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaOnHireClaimWindow
    {
        /// <summary>
        /// Takes the CEV as it stands in the editor.
        /// </summary>
        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.UpdateCev(seCev.EditValue as double?);
        }
    }
}
