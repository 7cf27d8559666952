/*
 * Shows a grid of optimized bypass-ECA alternatives for one sheet and reports which one the user
 * picked. The constructor places the window, builds the XAML, then hands the sheet, workbook type
 * and distance result to the view model. On load the grid is bound to the view model's list and
 * the notice labels are filled from its flags. Callers read BypassEcaOption afterwards to get the
 * selected row's option.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows
{
	public partial class OptimizedBypassEcaWindow : BaseWindow
	{
		private OptimizedBypassEcaVM ViewModel => (OptimizedBypassEcaVM)DataContext;

		private OptimizedBypassEcaViewSheet SelectedSheet => (OptimizedBypassEcaViewSheet)gcGridControl.SelectedItem;

		public BypassEcaOptions BypassEcaOption
		{
			get
			{
				// Read once into a local because SelectedSheet casts the grid's current selection
				// on every access.
				OptimizedBypassEcaViewSheet selectedSheet = SelectedSheet;
				if (selectedSheet == null)
				{
					// With no row selected, callers get Default rather than null.
					return BypassEcaOptions.Default;
				}
				return selectedSheet.BypassEcaOption;
			}
		}

		public OptimizedBypassEcaWindow(ISheet sheet, WindowPosition windowPosition, WorkbookType workbookType, AsyncGetDistanceResult getDistanceResult)
		{
			WindowPositionApplier.Apply(windowPosition, this);
			// ViewModel casts DataContext, so InitWindow must follow InitializeComponent and needs
			// an OptimizedBypassEcaVM there.
			InitializeComponent();
			ViewModel.InitWindow(sheet, workbookType, getDistanceResult);
		}

		private void WOptimizedBypassEca_Loaded(object sender, RoutedEventArgs e)
		{
			gcGridControl.ItemsSource = ViewModel.OptimizedBypassEcas;
			UpdateNotice();
		}

		private void UpdateNotice()
		{
			BypassEcaOptions bypassEcaOption = BypassEcaOption;
			// The first notice is skipped only when the selected row uses BypassOriginalBanner;
			// with no selection the option is Default, so the checks run.
			if (bypassEcaOption != BypassEcaOptions.BypassOriginalBanner)
			{
				// When both flags are set, the combined message wins over the two single ones.
				if (ViewModel.IsNoMatchingRelocationGood && ViewModel.IsNoMatchingBypassEca)
				{
					SetContent(lblNotice1, ResourceLookup.GetString("No Hire being bypassed."));
				}
				else if (ViewModel.IsNoMatchingRelocationGood)
				{
					SetContent(lblNotice1, ResourceLookup.GetString("No Include matching Bunker Option, Please include bunker prices and resolve any bunker unavailable or checked as Nil price."));
				}
				else if (ViewModel.IsNoMatchingBypassEca)
				{
					SetContent(lblNotice1, ResourceLookup.GetString("No Bypass matching EAC Toggle, Please check all BypassECA belong to either EAC on or off."));
				}
			}
			// The two branches are exclusive, so lblNotice2 gets at most one currency message.
			if (ViewModel.IsEcaBannerEmpty)
			{
				SetContent(lblNotice2, string.Format("The banner currency is: {0}", OptionManagerProvider.Instance.CurrencyOption.DisplayText));
			}
			else if (string.IsNullOrEmpty(ViewModel.GetBypassEcaBannerText(BypassEcaOptions.BypassOriginalBanner)))
			{
				SetContent(lblNotice2, string.Format("The currency of BypassECA1 is: {0}", OptionManagerProvider.Instance.CurrencyOption.DisplayText));
			}
		}

		private void SetContent(Label label, string content)
		{
			// Labels are only ever made visible here, never hidden again.
			label.Content = "    " + content;
			label.Visibility = Visibility.Visible;
		}

		private void WOptimizedBypassEca_KeyDown(object sender, KeyEventArgs e)
		{
			Key key = e.Key;
			if (key == Key.Escape)
			{
				Close();
			}
			else if (e.Key == Key.R)
			{
				// Every R press is passed on with its event, and the helper decides whether
				// btnToDistance is clicked.
				HotKeyHelper.CtrlR_ClickButton(this, btnToDistance, e);
			}
		}

		private void BtnToDistance_Click(object sender, RoutedEventArgs e)
		{
			OptimizedBypassEcaViewSheet selectedSheet = SelectedSheet;
			if (selectedSheet == null)
			{
				return;
			}
			JaldevoLinkHelper.ProcessLinkClick(selectedSheet.Sheet, this);
		}

		private void BtnApply_Click(object sender, RoutedEventArgs e)
		{
			base.DialogResult = true;
		}

		private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			DependencyProperty property = e.Property;
			DependencyProperty backgroundProperty = TextBlock.BackgroundProperty;
			// Only background colour is customized. Other properties keep the grid's defaults.
			if (property != backgroundProperty)
			{
				return;
			}
			// Selected or focused rows keep the grid's selection colouring.
			if (e.RowSelectionState == SelectionState.Focused || e.RowSelectionState == SelectionState.Selected)
			{
				return;
			}
			if (e.Column == gcRouteName)
			{
				e.Result = ColorPackage.Yellow;
				e.Handled = true;
			}
			else if (e.Column == gcDistance || e.Column == gcEca)
			{
				e.Result = ColorPackage.White;
				e.Handled = true;
			}
		}
	}
}
