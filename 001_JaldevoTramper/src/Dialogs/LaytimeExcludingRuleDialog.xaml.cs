/*
 * Backs a WPF dialog that edits the LaytimeExcludingRule held in Data: start and end day-of-week
 * windows chosen through combo boxes, plus a grid of holidays. Keyboard handlers open editor
 * popups as the user types. When a popup closes, the edited value is pushed to its binding and
 * both day-of-week objects are then refreshed. The Ok and Cancel buttons close with a true or
 * false dialog result.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class LaytimeExcludingRuleDialog : BaseWindow
    {
        public DateTime? DefaultDate { get; set; }
        /// <summary>
        /// The rule being edited; the handlers below read and change it in place, so it must be set
        /// before a popup closes or a holiday is added.
        /// </summary>
        public LaytimeExcludingRule Data { get; set; }

        private void SbOk_Click(object sender, RoutedEventArgs e)
        {
            CloseDialog(true);
        }

        private void SbCancel_Click(object sender, RoutedEventArgs e)
        {
            CloseDialog(false);
        }

        private void ComboBoxEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender is ComboBoxEdit comboBoxEdit)
            {
                UIExtensions.OpenKeyDown(comboBoxEdit, e);
                // After the key is forwarded, the list reopens if it is still closed while focus
                // is inside the editor, so the choices stay visible while typing.
                if (!comboBoxEdit.IsPopupOpen && comboBoxEdit.IsKeyboardFocusWithin)
                    comboBoxEdit.ShowPopup();
            }
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is ComboBoxEdit comboBoxEdit)
                DateTimeExtensions.UpdateBindingSource(comboBoxEdit);

            // Queued on the dispatcher so both refreshes run only after the popup-close handling
            // and the binding update above have finished.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                Data.StartDayOfWeek.Refresh();
                Data.EndDayOfWeek.Refresh();
            }));
        }

        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender is UIElement element) element.OpenKeyDown(e);
        }

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is PopupBaseEdit popupBaseEdit) popupBaseEdit.ShowPopup();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            var index = tvTableView.GetSelectedRowIndex();
            // Inserts just below the selected row; if the index is -1, the new holiday goes to the
            // top.
            Data.Holidays.Insert(index + 1, new LaytimeExcludingHoliday());
            // Refreshing first makes the grid hold the new item before GetRow looks it up at index
            // + 1.
            gHolidays.RefreshData();
            // Selects the newly inserted row.
            gHolidays.CurrentItem = gHolidays.GetRow(index + 1);
            gHolidays.CurrentColumn = gcStartDate;
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.GetKey();
            // Tab and Enter keep their normal navigation; every other key goes to FullRowEdit with
            // teEndDayOfWeek and seWorkRate.
            if (key != Key.Tab && e.GetKey() != Key.Enter)
            {
                tvTableView.FullRowEdit(e, teEndDayOfWeek, seWorkRate);
            }
        }

        private void WLaytimeExcludingRule_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKey() == Key.Escape) Close();
        }

        /// <summary>
        /// Takes the laytime start event date, falling back to the port arrival. It shifts that by
        /// the timezone of the event's port, or else the call's port, and keeps only the calendar
        /// date, so 22:00 with a +03:00 offset becomes the next day. Returns null when both dates
        /// are null.
        /// </summary>
        private static DateTime? ResolveDefaultDate(VoyagePortItem portItem)
        {
            var startEvent = portItem.Laytime.Calculation.StartEvent;
            var date = startEvent.Date ?? portItem.Arrival;
            var port = startEvent.Port ?? portItem.Port;
            return date?.Add(port.Timezone).Date;
        }

        /// <summary>
        /// A window with no day is left untouched; otherwise a missing start or end hour becomes 0
        /// and hours already set are kept.
        /// </summary>
        private static void ApplyDayOfWeek(LaytimeExcludingDayOfWeek dayOfWeek)
        {
            var day = dayOfWeek.DayOfWeek;
            if (day == null) return;
            dayOfWeek.StartHour = dayOfWeek.StartHour ?? 0;
            dayOfWeek.EndHour = dayOfWeek.EndHour ?? 0;
        }
    }

    public partial class
        LaytimeExcludingRuleHolidayDefaultTimeConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The converter works one way only; converting back is not supported.
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning this instance lets XAML use the converter directly as a markup extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
