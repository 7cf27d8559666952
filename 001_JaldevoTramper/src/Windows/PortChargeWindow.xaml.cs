/*
 * Code-behind for a WPF dialog that edits the port charges of one voyage port section, bound to a
 * PortChargeListVM held as its DataContext. Load fills a new view model and then asks it to build
 * the window. The window then forwards its UI events to that view model: OK applies the edits, tab
 * switches select which charge is calculated, agent list edits add, delete or rename accounts, and
 * Import copies a chosen port DA into the first clearance. At most one non-modal canal toll
 * calculator is kept open, and its selected USD total is written back into the current charge.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortCharge;
using Jaldevo.Tramper.Windows.PortDa;
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows
{
	/// <summary>
	/// Interaction logic for PortChargeWindow.xaml
	/// </summary>
	public partial class PortChargeWindow
	{
		/// <summary>
		/// Refers to the latest calculator opened; a new one replaces it, and it is closed when the
		/// charge tab changes.
		/// </summary>
		private CanalTollCalculatorDialog canalDialog;
		private readonly bool firstShowCanalToll;

		private PortChargeListVM ViewModel => (PortChargeListVM)DataContext;
		private PortChargeVM CurrentItem => ViewModel.CurrentItem;
		public VoyagePortSection PortSection => ViewModel.PortSection;


		/// <summary>
		/// Loading happens in two steps: the section data goes into the view model first, then the
		/// view model's second Load returns the window, which may be null.
		/// </summary>
		public static PortChargeWindow? Load(VoyagePortSection portSection, int? portIndex, bool firstShowCanalToll, VesselData? vessel, bool canModify, WindowPosition? windowPosition, bool isNaVisible= true)
		{
			var vm = new PortChargeListVM();
			vm.Load(portSection, portIndex, firstShowCanalToll, vessel, canModify);
			return vm.Load(firstShowCanalToll, windowPosition, isNaVisible);
		}

		public PortChargeWindow(PortChargeListVM vm, bool firstShowCanalToll, WindowPosition? windowPosition, bool isNaVisible)
		{
			// The view model and position are set before InitializeComponent so XAML bindings find
			// the view model when the controls are created.
			DataContext = vm;

			if(windowPosition != null)
			{
				windowPosition.SetWindowPosition(this);
			}

			this.firstShowCanalToll = firstShowCanalToll;

			InitializeComponent();
			// ceNa exists only after InitializeComponent, so its visibility can only be set here.
			ceNa.Visibility = isNaVisible ? Visibility.Visible : Visibility.Collapsed;
		}

		private void WPortCharge_ContentRendered(object sender, EventArgs e)
		{
			// The do/while(false) is a breakable block: the calculator opens only when
			// firstShowCanalToll is set, and focus is initialised in every case.
			do
			{
				if(!firstShowCanalToll) break;

				ShowCanalTollCalculator();

			} while(false);

			ucPortCharge.InitFocus();

		}

		private void WPortCharge_Shown(object sender, EventArgs e)
		{
			// ContextIdle defers this until layout has run, so ActualWidth is measured; the width
			// is then fixed with room added for a vertical scroll bar.
			Dispatcher.BeginInvoke(new Action(() =>
			{
				SizeToContent = SizeToContent.Manual;
				Height = Double.NaN;

				Width = ActualWidth + svMain.GetVerticalScrollBarWidth();
			}), System.Windows.Threading.DispatcherPriority.ContextIdle);


		}

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			// Changes are applied before DialogResult is set, because setting it closes the modal
			// window.
			ViewModel.Apply();
			DialogResult = true;
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}


		private void UcPortCharge_CanalTollCalculatorClick(object sender, EventArgs e)
		{
			ShowCanalTollCalculator();
		}
		private void ShowCanalTollCalculator()
		{
			// Closing the previous calculator first keeps a single calculator open.
			canalDialog?.Close();

			canalDialog = new CanalTollCalculatorDialog(ViewModel.Voyage, ViewModel.PortSection.Port.ToString());

			canalDialog.OnSelectResult += (s, eventArgs) => ViewModel.ApplyChargeValue(canalDialog.ResultTotalUsd);

			// The calculator is placed to the right, anchored at this window's bottom-right
			// corner.
			canalDialog.Show<CanalTollCalculatorDialog>(
				new Jaldevo.App.Windows.WindowPosition(this, new Point(Left + ActualWidth, Top + ActualHeight), Jaldevo.App.Windows.WindowPositionType.Right));
		}

		private void TcPortCharge_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
		{
			tcPortCharge.RefreshFocus();
		}

		private void TcPortCharge_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
		{
			// Events with no source or new item are ignored, and in bulk mode the open calculator
			// and the calculated charge stay as they are.
			if(e.Source == null) return;
			if(e.NewSelectedItem == null) return;
			if(ViewModel.IsBulk()) return;
			canalDialog?.Close();
			ViewModel.SetChargeCalc(e.NewSelectedItem as PortChargeVM);

			ucPortCharge.InitFocus();
		}

		private void AleAgents_AddRowButtonClick(object sender, EventArgs e)
		{
			ViewModel.AddAgent(aleAgents.EditValue);
		}

		private void AleAgents_DeleteRowButtonClick(object sender, EventArgs e)
		{
			ViewModel.DeleteAgent(aleAgents.EditValue);
		}

		private void AleAgents_NextFocus()
		{
			ucPortCharge.InitFocus();
		}

		private void AleAgents_PrevFocus()
		{
			btnCancel.RefreshFocus();
		}

		private void AleAgents_AccountChanged(object sender, ItemEventArgs e)
		{
			ViewModel.AgentEdited(aleAgents.EditValue, e.NewValue, e.OldValue);
		}

		private void PnContents_KeyDown(object sender, KeyEventArgs e)
		{
			var key = e.Key;

			switch(key)
			{
				case Key.Up:
					// Up arrow moves focus to the element above, and marking the key handled stops
					// the default handling.
					if(Keyboard.FocusedElement is UIElement ctrl1)
					{
						ctrl1.MoveFocus(new TraversalRequest(FocusNavigationDirection.Up));
					}
					e.Handled = true;
					break;
			}
		}

		private void BtnImport_Click(object sender, RoutedEventArgs e)
		{
			WindowPosition? windowPosition = WindowPosition.Create(this, WindowStartupLocation.CenterOwner);
			// ldLoading shows a waiting indicator while the port DA list window is created, and
			// the chosen DA is applied only when that dialog returns true.
			var dialog = ldLoading.ShowWaiting<PortDaListWindow>(()
				=> PortDaListWindow.Create(windowPosition, ViewModel.PortSection.Port,
					PortDaType.PortCharge, ViewModel.IsNaClearanceActivated));

			var res = dialog.ShowDialog();
			if(res == true)
			{
				ViewModel.ApplyFirstClearance(dialog.PortDa);
			}
		}

		private void ApplyAccountsId(object sender, ItemRenamedEventArgs e)
		{
			ViewModel.ApplyAccounts(e.Item, e.NewValue, e.OldValue);
		}

		private bool IsExistDuplicatedAccountNames(string? accountName)
		{
			return ViewModel.IsExistDuplicatedAccountNames(accountName);
		}
	}
}
