/*
 * Builds the arrival record window. The view model is initialized before it becomes the
 * DataContext, and only then is the window positioned. The stay-reset button is enabled only when
 * the port's stay was reset, and arrival date changes write straight to the view model.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public partial class TimeCharterOutArrivalRecordWindow
    {
        public TimeCharterOutArrivalRecordWindow(TimeCharterOutPortRotationVM rotationVM, OperationWorkbook workbook, int portIndex, bool isReadOnly, WindowPosition windowPosition)
        {
            // InitializeComponent must run first so that btnResetStay exists when it is enabled
            // below.
            InitializeComponent();

            var viewModel = new TimeCharterOutArrivalRecordVM();
            viewModel.Init(rotationVM, workbook, portIndex, isReadOnly);
            DataContext = viewModel;

            windowPosition.Fit(this);
            btnResetStay.IsEnabled = viewModel.PortItem.HasStayResetted;
        }

        private void DeArrivalTime_DateTimeChange(object sender, Jaldevo.App.Controls.DateTimeChangeEventArgs e)
        {
            ViewModel.ArrivalTime = e.NewValue;
        }
    }
}
