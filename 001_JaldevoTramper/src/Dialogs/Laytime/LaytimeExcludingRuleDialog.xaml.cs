/*
 * Code-behind for a dialog that edits the LaytimeExcludingRule in Data: a start and end day of
 * week, each with hour and minute, plus a grid of holidays. Key presses in editors and in the
 * holiday grid go through shared interaction helpers. Combo popups are opened on key-down and on
 * activation, and after a popup closes, a chosen day of week that has no time is given 00:00. OK
 * and Cancel set DialogResult, and a one-way converter for XAML is declared alongside.
 */
namespace Jaldevo.Tramper.Dialogs.Laytime
{
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Controls;
    using Jaldevo.Tramper.Extensions;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.Core;
    using Jaldevo.Tramper.Types.Voyage;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Markup;

    public partial class LaytimeExcludingRuleDialog : BaseWindow
    {


        public DateTime? DefaultDate { get; set; } = null;
        /// <summary>
        /// Starts as a new rule, so the dialog works even if the caller never assigns one.
        /// </summary>
        public LaytimeExcludingRule Data { get; set; } = new LaytimeExcludingRule();

        private void SbOk_Click(object sender, RoutedEventArgs e)
        {
            // With ShowDialog, setting DialogResult closes the window and hands this value back to
            // the caller.
            DialogResult = true;
        }

        private void SbCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ComboBoxEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var editor = sender as ComboBoxEdit;
            if (editor != null)
            {
                editor.HandleControlVuiInteraction(e);
                // Opens the popup only while it is closed and focus is inside this editor, so keys
                // routed while it is already open do not reopen it.
                if (!editor.IsPopupOpen && editor.IsKeyboardFocusWithin)
                {
                    editor.OpenEditorIfClosed();
                }
            }
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var comboBoxEdit = sender as ComboBoxEdit;
            if (comboBoxEdit != null)
            {
                comboBoxEdit.FocusTextBox();
            }
            // Queued on the dispatcher, so the defaults are filled after this popup-close handler
            // has returned rather than during it.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                FillDefaultTime(Data.StartDayOfWeek);
                FillDefaultTime(Data.EndDayOfWeek);
            }));
        }

        private static void FillDefaultTime(LaytimeExcludingDayOfWeek dayOfWeek)
        {
            // A day with no DayOfWeek keeps its null time; only a chosen day gets defaults.
            if (!dayOfWeek.DayOfWeek.HasValue)
                return;

            // Null parts become 0 and set parts are kept, e.g. Hour null with Minute 30 becomes
            // 00:30.
            dayOfWeek.Hour = dayOfWeek.Hour.GetValueOrDefault();
            dayOfWeek.Minute = dayOfWeek.Minute.GetValueOrDefault();
        }

        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var uiElement = sender as UIElement;
            if (uiElement != null)
                uiElement.HandleControlVuiInteraction(e);
        }

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            var popupBaseEdit = sender as PopupBaseEdit;
            if (popupBaseEdit != null)
                popupBaseEdit.OpenEditorIfClosed();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The new holiday goes directly after the focused row, e.g. focused row 2 gives a new
            // item at list position 3.
            var index = tvTableView.GetFocusedRowIndex();
            Data.Holidays.Insert(index + 1, new LaytimeExcludingHoliday());
            gHolidays.CurrentColumn = gcStartDate;
            gHolidays.SelectItem(gHolidays.GetRowHandleByListIndex(index));
            gHolidays.RefreshData();
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Tab and Enter are left to the grid's own handling; other keys also get the end-day
            // and work-rate editors passed to the helper.
            if (e.Key != Key.Tab && e.Key != Key.Enter)
                tvTableView.HandleTableViewVuiInteraction(e, teEndDayOfWeek, seWorkRate);
        }

        private void WLaytimeExcludingRule_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                // F12 opens help for this window.
                HelpHelper.ShowHelp(this);
            }
        }
    }

    public partial class LaytimeExcludingRuleHolidayDefaultTimeConverter : MarkupExtension, System.Windows.Data.IValueConverter, System.Windows.Data.IMultiValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is one-way; writing back from the target is not supported.
            throw new NotSupportedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets XAML use the converter inline as a markup extension, without a
            // resource declaration.
            return this;
        }
    }
}
