using System.Collections.Generic;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletComparisonReport
    {
        /// <summary>
        /// Compares the cargo relet sheets among <paramref name="sheets" />; the workbook's last
        /// sheet, a cargo relet, gives the currency rates and the vessel.
        /// </summary>
        public CargoReletComparisonReport(WorkbookVM workbook, List<ISheetVM> sheets)
        {
            InitializeComponent();

            bsOPWorkBookVM.DataSource = workbook;
            lastCargoReletVM = (CargoReletVM)workbook.LastSheet;
            bsOPCargoReletVM.DataSource = lastCargoReletVM;
            currencyRateData = lastCargoReletVM.Sheet.CurrencyRateData;

            LoadData(sheets);
            SetDataSource();
        }
    }
}
