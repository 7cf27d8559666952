/*
 * Runs a modal dialog that edits one CII record item through a VesselCiiItemVM, which is built
 * from the item, period items and vessel id and set as DataContext before the XAML loads. Control
 * events push edits into the view model: the radio buttons set its mode flags, value changes
 * trigger CalculateValue, and the split-time editor copies its date in. OK and Cancel set
 * DialogResult, which closes the dialog, and Escape closes it without one. Item and RecordItem
 * both return the view model's item.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselCiiItemWindow : BaseWindow
    {
        private readonly VesselCiiItemVM viewModel;

        public VesselCiiRecordItem Item
        {
            get { return viewModel.Item; }
        }

        private void RbVesselCiiMode_Click(object sender, RoutedEventArgs e)
        {
            // Both flags are set from whichever button raised the click, so choosing one clears
            // the other, and any third button leaves both false.
            viewModel.IsManualInput = ((RadioButton)sender == rbManual);
            viewModel.IsSplitMove = ((RadioButton)sender == rbSplit);
        }

        private void VesselCiiItemControl_ValueChanged(object sender, EventArgs e)
        {
            viewModel.CalculateValue();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void DteSplitTime_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            // A cleared editor gives null, which is stored as default(DateTime),
            // DateTime.MinValue, rather than as null.
            viewModel.SplitTime = dteSplitTime.DateTimeValue ?? new System.DateTime();
            e.Handled = true;
        }

        private void WVesselCiiItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // DialogResult is left unset, so ShowDialog returns false as with Cancel.
                this.Close();
                e.Handled = true;
            }
        }

        public VesselCiiItemWindow(VesselCiiRecordItem item, System.Collections.Generic.List<OperationCiiPeriodItem> periodItems, int vesselId, WindowPosition windowPosition)
        {
            // The view model is created and assigned before InitializeComponent so the XAML
            // bindings resolve against it when the controls are built.
            viewModel = new VesselCiiItemVM(item, periodItems, vesselId);
            DataContext = viewModel;
            InitializeComponent();
            SetWindowPosition(windowPosition);
        }

        public VesselCiiRecordItem RecordItem => viewModel.Item;
    }
}
