using System.Windows;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows
{
    public partial class TimeCharterBunkerCalculatorWindow
    {
        private void TvConsumptionPrice_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel.SetChanged();

        private void TvSupplyPrice_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel.SetChanged();

        private void ShowErrors(Result result) => result.ShowErrorMessage(this);

        /// <summary>
        /// Asks the user about the message under <paramref name="key" />, filled with
        /// <paramref name="detail" />; true when the user goes on.
        /// </summary>
        private bool Msg(string key, string detail) =>
            MessageBox.Show(this, string.Join("\n - ", key.GetResourceValue(Resources), detail), Title, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK;
    }
}
