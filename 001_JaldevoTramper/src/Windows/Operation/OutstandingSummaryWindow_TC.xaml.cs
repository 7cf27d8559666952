using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The outstanding summary of a time charter sheet: its ports with their arrivals, departures
    /// and distances, edited on a copy of the sheet.
    /// </summary>
    public partial class OutstandingSummaryWindow_TC : BaseWindow
    {
        public OutstandingSummaryWindow_TC(TimeCharterSheet sheet, OperationWorkbook workbook, bool isReadOnly, WindowPosition windowPosition)
            : base(windowPosition)
        {
            Sheet = sheet;
            Workbook = workbook;
            IsReadOnly = isReadOnly;
            InitializeComponent();
            DataContext = this;
        }

        public TimeCharterSheet Sheet { get; }

        public OperationWorkbook Workbook { get; }

        public bool IsReadOnly { get; }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = !IsReadOnly;
        }
    }
}
