using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class OperationListWindow
    {
        /// <summary>
        /// The workbooks whose statistics are to be updated, listed over <paramref name="owner" /> to browse only, as
        /// LoadInvalidStatisticsDataList makes the list.
        /// </summary>
        public OperationListWindow(Window owner)
            : this(new OperationListVM(true) { OnlyInvalidStatisticsDataWorkbook = true }, new WindowPosition(owner, WindowStartupLocation.CenterOwner), false, false)
        {
            olcOperationList.OnlyInvalidStatisticsData = true;
        }

        private void LoadWindowPosition(WindowPosition windowPosition) => SetWindowPosition(windowPosition);

        private void SetCaptionField(string caption) => Title = caption;

        private void ShowWarningMessage(string message) => ShowWarning(message);
    }
}
