using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows
{
    public partial class TimeCharterBunkerCalculatorWindow
    {
        /// <summary>
        /// The keys of the window's texts, which its resources hold.
        /// </summary>
        private static class Resource
        {
            public const string Msg_SimulationCalculationCheckList = nameof(Msg_SimulationCalculationCheckList);

            public const string Total_TCBIFOAvgTitle = nameof(Total_TCBIFOAvgTitle);

            public const string Total_TCBVLSFOAvgTitle = nameof(Total_TCBVLSFOAvgTitle);

            public const string Total_TCPriceTitle = nameof(Total_TCPriceTitle);

            public const string Total_TCBAvgPriceTitle = nameof(Total_TCBAvgPriceTitle);
        }

        private void ShowErrors(Result result) => ShowErrorMessage(result.Message);

        /// <summary>
        /// Asks the question named by its key (from the window's resources), with the detail given;
        /// true when the user answers yes.
        /// </summary>
        private bool Msg(string messageKey, string detail) =>
            ShowQuestion(messageKey.GetResourceValue(Resources) + System.Environment.NewLine + detail);

        /// <summary>
        /// What the type and total cells of a price grid row merge on: a price line's type, or the
        /// bunker type of a consumed or supplied bunker, the rows the view model gives the grids;
        /// null for no row.
        /// </summary>
        private static object GetMergeType(object row) => row switch
        {
            Jaldevo.Tramper.ViewModel.TimeCharterBunkerCalculatorPriceViewItem item => item.Type,
            Jaldevo.Tramper.Types.Bunker.BunkerExpense expense => expense.Type,
            Jaldevo.Tramper.Types.Bunker.BunkerPriceItem price => price.Type,
            _ => null,
        };

        /// <summary>
        /// A quantity or price edited: the view model works the prices and totals out again, and the
        /// grid reads its rows again, which tell no change, to show them.
        /// </summary>
        private void TvConsumptionPrice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ViewModel.ChangePrice();
            gConsumptionPrice.RefreshData();
        }

        private void TvSupplyPrice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ViewModel.ChangePrice();
            gSupplyPrice.RefreshData();
        }
    }
}
