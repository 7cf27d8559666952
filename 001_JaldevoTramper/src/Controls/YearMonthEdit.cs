/*
 * Edits a first-of-month DateTime through a YearMonthPicker hosted in the popup. Opening the popup
 * subscribes to the picker's OK and Cancel events and seeds it with the current EditValue; closing
 * the popup removes those subscriptions, so handlers do not pile up over repeated openings. OK
 * builds the date from the picked year and month, using January when AllowMonth is false, then
 * closes the popup.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Popups;
using DevExpress.Xpf.Editors.Settings;
using System;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls
{
    public partial class YearMonthEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty AllowMonthProperty = DependencyProperty.Register("AllowMonth", typeof(bool), typeof(YearMonthEdit), new PropertyMetadata(true, AllowMonthChanged));
        public static readonly DependencyProperty ShowClearButtonProperty = DependencyProperty.Register("ShowClearButton", typeof(bool), typeof(YearMonthEdit), new PropertyMetadata(true));

        public bool AllowMonth
        {
            get { return (bool)GetValue(AllowMonthProperty); }
            set { SetValue(AllowMonthProperty, value); }
        }

        public bool ShowClearButton
        {
            get { return (bool)GetValue(ShowClearButtonProperty); }
            set { SetValue(ShowClearButtonProperty, value); }
        }

        private static void AllowMonthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as YearMonthEdit)?.OnAllowMonthChanged();
        }

        public YearMonthEdit()
        {
            InitializeComponent();
        }

        protected override void RaisePopupOpened()
        {
            base.RaisePopupOpened();
            // If no picker is found in the popup, GetDatePicker returns a new instance, and the
            // handlers and date below are set on that one.
            var yearMonthPicker = this.GetDatePicker();
            yearMonthPicker.OKClick += YearMonthPicker_OKClick;
            yearMonthPicker.CancelClick += YearMonthPicker_CancelClick;
            yearMonthPicker.SelectedDate = this.EditValue as DateTime?;
        }

        private void YearMonthPicker_OKClick(object sender, EventArgs e)
        {
            var yearMonthPicker = this.GetDatePicker();
            int? selectedYear = yearMonthPicker.SelectedYear;
            // With AllowMonth false the month is forced to 1, so picking year Y yields the first
            // of January of Y.
            int? selectedMonth = this.AllowMonth ? yearMonthPicker.SelectedMonth : 1;
            // A missing year or month clears EditValue to null rather than reaching the DateTime
            // constructor.
            this.EditValue = selectedYear is null || selectedMonth is null ? (DateTime?)null : new DateTime(selectedYear.Value, selectedMonth.Value, 1);
            this.ClosePopup();
        }

        private void YearMonthPicker_CancelClick(object sender, EventArgs e)
        {
            // Cancel mode closes the popup without applying a value.
            this.ClosePopup(PopupCloseMode.Cancel);
        }

        protected override bool RaisePopupClosing(PopupCloseMode mode, object value)
        {
            var yearMonthPicker = this.GetDatePicker();
            yearMonthPicker.OKClick -= YearMonthPicker_OKClick;
            yearMonthPicker.CancelClick -= YearMonthPicker_CancelClick;
            // Returning true lets the popup close in every mode.
            return true;
        }

        private YearMonthPicker GetDatePicker()
        {
            YearMonthPicker picker = null;
            EditorPopupBase popup = this.GetPopup();
            if (popup != null)
            {
                DependencyObject window = popup.PopupElement as DependencyObject;
                // Only the popup element's direct logical children are searched; the first
                // YearMonthPicker among them is used.
                picker = LogicalTreeHelper.GetChildren(window).OfType<DependencyObject>().Where(c => c is YearMonthPicker).FirstOrDefault() as YearMonthPicker;
            }

            return picker ?? new YearMonthPicker();
        }
    }
}
