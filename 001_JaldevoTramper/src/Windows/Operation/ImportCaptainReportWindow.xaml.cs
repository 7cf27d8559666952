/*
 * Presents a dialog that lets the user pick a captain report to import for a port in an operation
 * workbook. The static Load method builds and loads a CaptainReportListVM, then hands it to the
 * constructor as the DataContext, and every later read goes through that view model. Import
 * happens via the button or a double-click, both funnelling into one handler. That handler
 * requires a selection and a passing port-name check before it sets DialogResult to true. The
 * caller then reads SelectedCaptainReport.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Types;
using Jaldevo.Tramper.Business.Resources;


namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ImportCaptainReportWindow : BaseWindow
    {
        /// <summary>
        /// Casts DataContext on every access, so it throws if DataContext is ever set to something
        /// other than a CaptainReportListVM.
        /// </summary>
        private CaptainReportListVM ViewModel { get { return (CaptainReportListVM)DataContext; } }
       
        
        /// <summary>
        /// Passes through the view model's selection, which is null while no report is chosen;
        /// callers read it after the dialog returns true.
        /// </summary>
        public CaptainReport SelectedCaptainReport { get { return ViewModel.SelectedReport; } }


        public static ImportCaptainReportWindow Load(WindowPosition position, OperationWorkbook workbook, TimeZoneData timeZoneData, IPort port, DateTime? prevTime, DateTime? nextTime, Type recordReportType, bool isStartPortItem)
        {
            var viewModel = new CaptainReportListVM();
            
            // The view model is fully loaded before the window exists, so its bindings see
            // populated data when InitializeComponent runs.
            viewModel.Load(workbook, timeZoneData, port, prevTime, nextTime, recordReportType, isStartPortItem);

            return new ImportCaptainReportWindow(position, viewModel);
        }


        public ImportCaptainReportWindow(WindowPosition position, CaptainReportListVM viewModel)
        {
            InitializeComponent();

            DataContext = viewModel;

            // The import button starts disabled regardless of the loaded list.
            BtnImport.IsEnabled = false;

            // Position is applied last, after the XAML and DataContext are in place.
            position.Apply(this);
        }


        // events

        /// <summary>
        /// handles import button click event
        /// </summary>
        /// 
        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            HandleImport();
        }

        private void ReportList_ReportDoubleClick(object sender, EventArgs e)
        {
            HandleImport();
        }


        /// <summary>
        /// handles import process
        /// </summary>
        private void HandleImport()
        {
            CaptainReport selectedCaptainReport = SelectedCaptainReport;

            if (selectedCaptainReport != null)
            {
                if (CheckPortName(selectedCaptainReport))
                {
                    // Setting DialogResult to true closes the modal window and makes ShowDialog
                    // return true; a failed check leaves the dialog open after its message is
                    // shown.
                    DialogResult = true;
                }
            }
            else
            {
                CommonHelper.ShowBubbleMessage(this, StringResource.SELECT_REPORT);
            }
        }

        /// <summary>
        /// handles cancel button click event
        /// </summary>
        /// 
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// handles Key-Down event to treat closing dlg window on Esc key down
        /// </summary>
        /// 
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Closing without setting DialogResult makes ShowDialog return false, the same as
                // Cancel.
                Close();
            }
        }

        /// <summary>
        /// Operation report template closed port name.
        /// </summary>
        private string CloseReportTransitLine
        {
            get
            {
                // Picks a suffix from the view model's record report type. An ArrivalReport gives
                // "UNEAR", a DepartureReport gives "UNEDP", and any other type gives "UNDEP".
                if(typeof(ArrivalReport) == (ViewModel.RecordReportType))
                {
                    return $@"UNEAR";
                }
                else if (typeof(DepartureReport) == (ViewModel.RecordReportType))
                {
                    return $@"UNEDP";
                }

                return $@"UNDEP";
            }
        }


        private bool IsCurrentPortName(string reportPortName)
        {
            // Tries three renderings of the port in turn (ToString, GetPortName(false, false),
            // then Name), all case-insensitive; the first match returns true.
            if (reportPortName.Equals(ViewModel.Port.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            if (reportPortName.Equals(ViewModel.Port.GetPortName(false, false), StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            return reportPortName.Equals(ViewModel.Port.Name, StringComparison.InvariantCultureIgnoreCase);
        }


        private bool CheckPortName(CaptainReport report)
        {
            // Equals is called on PortName directly, so a null PortName throws here.
            string reportPortName = report.PortName;

            // operation report should not have the same port with current selected operation port 
            if (reportPortName.Equals(ViewModel.Port.Name, StringComparison.InvariantCultureIgnoreCase))
            {
                // An exact, case-insensitive match with the current port's name rejects the
                // report.
                CommonHelper.ShowBubbleMessage(this, StringResource.IMPORT_REPORT_PORT_SAME_ERROR);
                return false;
            }

            // the report of last port that the ship arrived should be '**EAR' or '**EAR/{Redo}'
            if (
                    (
                        reportPortName.Equals($@"{ViewModel.Port.Name}{CloseReportTransitLine}", StringComparison.InvariantCultureIgnoreCase)
                        ||
                        reportPortName.Equals($@"{ViewModel.Port.Name}{CloseReportTransitLine}/{ViewModel.PortCallType.Redo}", StringComparison.InvariantCultureIgnoreCase)
                    )
                    &&
                    report.ShipId != ViewModel.Port.ShipId
                )
            {
                // A name of the port plus the suffix, optionally followed by a slash and the Redo
                // value, is rejected only when the report's ShipId differs from the port's. For an
                // arrival at port "X", "XUNEAR" from another ship fails.
                CommonHelper.ShowBubbleMessage(this, StringResource.IMPORT_REPORT_LAST_PORT_SHIP_ERROR);
                return false;
            }

            return true;
        }
    }
}
