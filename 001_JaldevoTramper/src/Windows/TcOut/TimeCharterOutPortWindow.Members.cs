using System.Windows;
using WindowPosition = Jaldevo.App.Windows.WindowPosition;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public partial class TimeCharterOutPortWindow
    {
        private void InitializeWindowPosition(WindowPosition windowPosition)
        {
            windowPosition?.SetWindow(this);
            LoadTabIndex();
        }

        /// <summary>
        /// The ports change all at once.
        /// </summary>
        private void RbLumpsum_Click(object sender, RoutedEventArgs e) => ViewModel.IsAllChecked = true;

        /// <summary>
        /// Each rotation changes alone.
        /// </summary>
        private void RbRotation_Click(object sender, RoutedEventArgs e) => ViewModel.IsIndividualChecked = true;

        /// <summary>
        /// Detaches the window from its view model once it is closed.
        /// </summary>
        private void ReleaseResources()
        {
            ViewModel.GetBypassEcaDistance -= TimeCharterOutPortVM_GetBypassEcaDistance;
            ViewModel.GetDistanceEnd -= TimeCharterOutPortVM_GetDistanceEnd;
            ViewModel.Updated -= TimeCharterOutPortVM_Updated;
        }

        /// <summary>
        /// Whether the user answered Yes.
        /// </summary>
        private bool ConfirmYesNo(string message) =>
            System.Windows.MessageBox.Show(this, message, Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        /// <summary>
        /// Opens the arrival record of the rotation's selected port; true when the user confirmed it.
        /// </summary>
        private bool OpenArrivalRecord(Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutPortRotationItemVM rotationVM, WindowPosition windowPosition)
        {
            int portIndex = rotationVM.GetFakeIndex();
            var arrival = ldDecorator.ShowWaiting(() => new TimeCharterOutArrivalRecordWindow(ViewModel.Rotation, Workbook, portIndex, ViewModel.IsReadOnly, windowPosition));
            arrival.ShowDialog(() => rotationVM.UpdatePort(portIndex, (Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortItem)arrival.PortItem.Clone()));
            return arrival.DialogResult == true;
        }
    }
}
