/*
 * Lets the user pick the start of a statistics period (month, quarter, year or custom date)
 * through three DevExpress editors and reports it through DateTimeChanged. A bound BindingDateTime
 * is copied into all three editors at once. The editors' change handlers raise DateTimeChanged
 * right away, but a change made while a popup is open is only flagged and raised when that popup
 * closes. The reported value is rebuilt from the editors according to PeriodType: the first day of
 * the month, quarter or year, or the custom date as entered.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Interaction logic for StatisticsDateTimeEdit.xaml
    /// </summary>
    public partial class StatisticsDateTimeEdit : UserControl
    {
        #region Events

        /// <summary>
        /// Handlers get the computed period start as both the old and the new value, so they cannot
        /// compare the two.
        /// </summary>
        public event EditValueChangedEventHandler DateTimeChanged;

        #endregion

        #region Public Properties

        public Jaldevo.Tramper.Types.StatisticsPeriodType PeriodType
        {
            get { return (Types.StatisticsPeriodType)GetValue(PeriodTypeProperty); }
            set { SetValue(PeriodTypeProperty, value); }
        }
        public static readonly DependencyProperty PeriodTypeProperty =
            DependencyProperty.Register(
                nameof(PeriodType),
                typeof(Types.StatisticsPeriodType),
                typeof(StatisticsDateTimeEdit));

        public DateTime? BindingDateTime
        {
            get { return (DateTime?)GetValue(BindingDateTimeProperty); }
            set { SetValue(BindingDateTimeProperty, value); }
        }
        /// <summary>
        /// Each change is pushed into all three editors by SetDateTime, whatever PeriodType is.
        /// </summary>
        public static readonly DependencyProperty BindingDateTimeProperty =
            DependencyProperty.Register(
                nameof(BindingDateTime),
                typeof(DateTime?),
                typeof(StatisticsDateTimeEdit),
                new PropertyMetadata(BindingDateTimeChanged));

        public bool IsInvalid
        {
            get { return (bool)GetValue(IsInvalidProperty); }
            set { SetValue(IsInvalidProperty, value); }
        }
        public static readonly DependencyProperty IsInvalidProperty =
            DependencyProperty.Register(
                nameof(IsInvalid),
                typeof(bool),
                typeof(StatisticsDateTimeEdit));

        #endregion

        #region Private Static Methods

        /// <summary>
        /// A null new value clears all three editors.
        /// </summary>
        private static void BindingDateTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { if (d is StatisticsDateTimeEdit view) view.SetDateTime(e.NewValue as DateTime?); }

        #endregion

        #region Construstors

        public StatisticsDateTimeEdit()
        {
            InitializeComponent();
            InitializeComboBoxEdit();
        }

        #endregion

        #region Private Instance Methods

        private void InitializeComboBoxEdit()
        {
            // The quarter combo shows "1/4" to "4/4" and stores the quarter number 1 to 4 as its
            // value.
            cbeQuarter.ItemsSource = GetQuarterItems();
            cbeQuarter.DisplayMember = nameof(Tuple<string, int>.Item1);
            cbeQuarter.ValueMember = nameof(Tuple<string, int>.Item2);
        }

        /// <summary>
        /// Focuses the year-month combo if it is visible, else the custom date editor; if neither
        /// is visible, nothing gets focus.
        /// </summary>
        public void Focus() { if (cbeYearMonth.IsVisible) cbeYearMonth.Focus(); else if (dteCustom.IsVisible) dteCustom.Focus(); }

        private void SetDateTime(DateTime? dateTime)
        {
            cbeYearMonth.EditValue = dateTime;
            // Only the month is used here, e.g. May gives quarter 2; the year stays in the
            // year-month combo.
            cbeQuarter.EditValue = MonthToQuarter(dateTime == null ? null : (int?)dateTime.Value.Month);
            dteCustom.EditValue = dateTime;
        }

        /// <summary>
        /// Set when an editor changes while its popup is open, then cleared when
        /// PopupEdit_PopupClosed reports the change.
        /// </summary>
        private bool _changedWhilePopupOpen;

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (_changedWhilePopupOpen)
            {
                _changedWhilePopupOpen = false;
                // A pending change is reported once, after the popup is gone.
                MyDispatcher.Invoke(() => { RaiseDateTimeChanged(); });
            }
            // After any popup closes, keyboard focus moves on to the next element.
            if (!(Keyboard.FocusedElement is UIElement element)) return;
            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is PopupBaseEdit popupEdit)) return;
            if (!popupEdit.IsPopupOpen) return;
            // Enter closes the popup, and PopupEdit_PopupClosed then reports any pending change.
            if (e.Key == Key.Enter)
            {
                popupEdit.ClosePopup();
                e.Handled = true;
                return;
            }
            // Delete or Backspace clears the value while the popup is open, so the change is
            // flagged and reported when the popup closes.
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                popupEdit.EditValue = null;
                e.Handled = true;
            }
        }
        private void PopupEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PopupBaseEdit popupEdit)) return;
            // While a popup is open, changes are not reported at once; they are reported when the
            // popup closes.
            if (!popupEdit.IsPopupOpen) MyDispatcher.Invoke(() => { RaiseDateTimeChanged(); });
            else _changedWhilePopupOpen = true;
        }

        /// <summary>
        /// The value is recomputed from the editors, not taken from the event that caused the call.
        /// </summary>
        private void RaiseDateTimeChanged() { DateTimeChanged?.Invoke(this, new EditValueChangedEventArgs(GetStatisticsDateTime(), GetStatisticsDateTime())); }

        #endregion

        #region Internal Static Methods

        internal static IEnumerable<Tuple<string, int>> GetQuarterItems()
        {
            var items = new List<Tuple<string, int>>();
            for (var quarter = 1; quarter <= 4; quarter += 1)
                items.Add(Tuple.Create($"{quarter}/4", quarter));
            return items;
        }

        internal static int? MonthToQuarter(int? month)
        {
            if (month == null) return default;
            // Months 1-3 map to 1, 4-6 to 2, and so on; for example, month 12 gives (11)/3+1 = 4.
            return (month.Value - 1) / 3 + 1;
        }

        internal static int QuarterToFirstMonth(int quarter)
        {
            // Inverse of MonthToQuarter for the first month, e.g. quarter 3 gives 7 (July).
            return quarter * 3 - 2;
        }

        #endregion

        #region Private Instance Methods

        /// <summary>
        /// Gets the start date of the selected period
        /// </summary>
        private DateTime? GetStatisticsDateTime()
        {
            // Year and month both come from the year-month combo; for Quarter, its month is
            // ignored and the quarter combo is used instead.
            var yearMonth = cbeYearMonth.EditValue as DateTime?;
            var y = yearMonth == null ? null : (int?)yearMonth.Value.Year;
            var m = yearMonth == null ? null : (int?)yearMonth.Value.Month;
            var q = cbeQuarter.EditValue as int?;
            switch (PeriodType)
            {
                case Types.StatisticsPeriodType.Month:
                    // A missing part gives null rather than a partial date.
                    if (!y.HasValue || !m.HasValue) return default;
                    return new DateTime(y.Value, m.Value, 1);
                case Types.StatisticsPeriodType.Quarter:
                    if (!y.HasValue || !q.HasValue) return default;
                    return new DateTime(y.Value, QuarterToFirstMonth(q.Value), 1);
                case Types.StatisticsPeriodType.Year:
                    if (!y.HasValue) return default;
                    return new DateTime(y.Value, 1, 1);
                case Types.StatisticsPeriodType.Custom:
                    // The custom date is returned as entered, not moved to a period start.
                    return dteCustom.EditValue as DateTime?;
                default:
                    // Any period type not listed above throws.
                    throw new NotSupportedException($"Type={PeriodType}");
            }
        }

        #endregion
    }
}
