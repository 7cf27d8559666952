/*
 * Builds print reports for an operation workbook, with one portrait and one landscape report for
 * each sheet kind: voyage, cargo relet and time charter.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Report.Operation;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Makes the print reports of an operation workbook's focused sheet, in portrait or landscape.
    /// </summary>
    public class WorkbookReportFactory
    {
        /// <summary>
        /// One shared instance; it holds no state, and every call builds a new report from the
        /// given workbook.
        /// </summary>
        public static WorkbookReportFactory Instance { get; } = new WorkbookReportFactory();

        /// <summary>
        /// The common reports are the voyage sheet reports.
        /// </summary>
        public XtraReport GetCommonReport(WorkbookVM workbook) => new VoyageSheetPortraitReport(workbook);

        public XtraReport GetCommonReport_Landscape(WorkbookVM workbook) => new VoyageSheetLandscapeReport(workbook);

        public XtraReport GetCargoRelReport(WorkbookVM workbook) => new CargoReletSheetPortraitReport(workbook);

        public XtraReport GetCargoRelReport_Landscape(WorkbookVM workbook) => new CargoReletSheetLandscapeReport(workbook);

        public XtraReport GetTcReport(WorkbookVM workbook) => new TimeCharterSheetPortraitReport(workbook);

        public XtraReport GetTcReport_Landscape(WorkbookVM workbook) => new TimeCharterSheetLandscapeReport(workbook);
    }
}
