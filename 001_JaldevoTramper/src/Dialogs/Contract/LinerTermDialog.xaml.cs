/*
 * Edits a clone of the passed ContractLinerTerm, so cancelling leaves the caller's object
 * unchanged. The caller reads Data after a true dialog result. Initial focus goes to the lumpsum
 * or the rate editor, depending on IsLumpsum.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Contract
{
	public partial class LinerTermDialog
	{
		public ContractLinerTerm Data { get; private set; }

		public LinerTermDialog(ContractLinerTerm data, UnitType? type, WindowPosition windowPosition)
		{
			Data = (ContractLinerTerm)data.Clone();
			// The given unit type replaces the cloned one, even when it is null, and is set before
			// bindings are created.
			Data.UnitType = type;

			InitializeComponent();
			DataContext = this;

			windowPosition.SetPositionDialog(this);
		}

		/// <summary>
		/// Focus is set on Loaded, once the editors exist in the visual tree.
		/// </summary>
		private void WLinerTerm_Loaded(object sender, RoutedEventArgs e)
		{
			if (Data.IsLumpsum)
				gseLumpsum.FocusAndSelectAll();
			else
				gseRate.FocusAndSelectAll();
		}

		private void WLinerTerm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
				Close();
		}

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}

		private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Here the key event is passed to the handling element itself.
			if (sender is UIElement element)
				element.Bubble(e);
		}
	}
}
