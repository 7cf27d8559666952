/*
 * Setting DialogResult to true closes a window opened with ShowDialog and returns true to its
 * caller.
 */
using System.Windows;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    public partial class EstimationInfoDialog
    {
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
