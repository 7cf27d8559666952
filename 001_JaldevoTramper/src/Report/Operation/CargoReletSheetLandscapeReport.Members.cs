using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetLandscapeReport
    {
        /// <summary>
        /// The exchange rate printed on the sheet.
        /// </summary>
        public string ExchangeRate { get; private set; }

        private void SetExchangeRate(string exchangeRate)
        {
            ExchangeRate = exchangeRate;
        }

        /// <summary>
        /// Fills the other income or expense table with the lines given.
        /// </summary>
        private void InjectExpenseIncomeSubreport(IList<OtherItem> items, XRTable table)
        {
            SetCargoReletOther(items, table);
        }
    }
}
