using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Report.Operation;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation.Voyage
{
    /// <summary>
    /// Makes the comparison report of the chosen sheets of an operation workbook.
    /// </summary>
    public class CargoReletComparisonReportFactory
    {
        public XtraReport Create(WorkbookVM workbook, List<ISheetVM> sheets) => new CargoReletComparisonReport(workbook, sheets);
    }
}
