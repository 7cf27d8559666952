/*
 * Edits a FreightSoaInvoiceInfo by binding the window to itself. Info holds the same instance the
 * caller passed in, so edits are written straight into the caller's object. OK and Cancel only set
 * DialogResult. The reservation section shows either a lumpsum or a percent editor, chosen by the
 * reservation's CommissionRateType when the dialog opens and again whenever the type combo box
 * changes.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Balancing
{
	/// <summary>
	/// FreightSoaInvoiceDialog.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class FreightSoaInvoiceDialog
	{
		public FreightSoaInvoiceInfo Info { get; private set; }

		public FreightSoaInvoiceDialog(FreightSoaInvoiceInfo info, WindowPosition windowPosition)
		{
			InitializeComponent();

			Info = info;
			DataContext = this;

            windowPosition.SetPositionDialog(this);

			// Without a reservation, both editors keep the visibility set in XAML.
			if (Info.Reservation != null)
				ChangeReservationEditorVisibility(Info.Reservation.ReservationType);

			// The title editor gets the initial focus, with its text selected.
			teTitle.FocusAndSelectAll();
		}

		private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

		private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
			// The key event is passed to the element that originally raised it, not to the panel
			// that handles it.
			if (e.OriginalSource is UIElement element)
				element.Bubble(e);
		}

		private void CbeReservationType_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			// Change events raised before the combo box has loaded, such as when the initial
			// binding is applied, are ignored so the stored amount is kept.
			if (!cbeReservationType.IsLoaded) return;

			// The amount is cleared so a value entered under the previous type is not kept under
			// the new type.
			Info.Reservation.Amount = null;

			var rateType = (CommissionRateType)e.NewValue;
			ChangeReservationEditorVisibility(rateType);

			if (rateType == CommissionRateType.Lumpsum)
			{
				seLumpsumReservation.FocusAndSelectAll();
			}
			else if (rateType == CommissionRateType.Percent)
			{
				sePercentReservation.FocusAndSelectAll();
			}
		}

		/// <summary>
		/// Types other than Lumpsum and Percent collapse both editors.
		/// </summary>
		private void ChangeReservationEditorVisibility(CommissionRateType rateType)
		{
			seLumpsumReservation.Visibility = rateType == CommissionRateType.Lumpsum ? Visibility.Visible : Visibility.Collapsed;
			sePercentReservation.Visibility = rateType == CommissionRateType.Percent ? Visibility.Visible : Visibility.Collapsed;
		}

		private void DeDueDate_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			// The editor is re-validated after its popup closes, so a date picked there is checked
			// at once.
			deDueDate.ValidateEditor();
		}
	}
}
