/*
 * Lets the user pick one of three balancing templates. Each button stores its BalancingType in
 * SelectedType and sets DialogResult to true, which closes a modal dialog. Escape closes the
 * window without choosing, so SelectedType stays null.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Balancing
{
	/// <summary>
	/// BalancingTemplateSelectDialog.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class BalancingTemplateSelectDialog
	{
		/// <summary>
		/// Null until one of the three buttons is clicked; callers should read it only after a true
		/// dialog result.
		/// </summary>
		public BalancingType? SelectedType { get; private set; }

        public BalancingTemplateSelectDialog(WindowPosition windowPosition)
		{
			InitializeComponent();
            
            // Positioning runs after InitializeComponent so the window's XAML-defined size is
            // already set.
            windowPosition.SetPositionDialog(this);
		}

		private void BtnOperationExpense_Click(object sender, RoutedEventArgs e)
		{
			SelectedType = BalancingType.OperationExpense;
			DialogResult = true;
		}

		private void BtnHireSoa_Click(object sender, RoutedEventArgs e)
		{
			SelectedType = BalancingType.HireSoa;
			DialogResult = true;
		}

		private void BtnFreightSoa_Click(object sender, RoutedEventArgs e)
		{
			SelectedType = BalancingType.FreightSoa;
			DialogResult = true;
		}

		private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
				Close();
		}
	}
}
