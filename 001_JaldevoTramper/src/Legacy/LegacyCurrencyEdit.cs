/*
 * Shows a currency amount in a DevExpress SpinEdit, driven by two data objects: a
 * LegacyCurrencyData for the main currency and a LegacyCurrencyRateData for the sub currency.
 * Assigning either object subscribes the editor to its PropertyChanged and copies its CurrencyCode
 * into a read-only code property. The change callback of each code property then looks up that
 * code's symbol in Currency.All. EditValue is produced by a one-way MultiBinding over nine of the
 * editor's own properties, so a change to any of them re-runs MultiCurrencyEditValueConverter. The
 * tooltip switches to a currency template only while useCurrencyDisplayText is true.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// Currency amount editor.
    /// </summary>
    public partial class LegacyCurrencyEdit : SpinEdit
    {
        #region Fields

        /// <summary>
        /// Built and filled in the constructor, then bound to EditValue; it is readonly, so the
        /// same binding instance lasts for the editor's lifetime.
        /// </summary>
        readonly MultiBinding editValueBinding;
        /// <summary>
        /// Read by OnCoerceToolTip: when false, tooltip coercion is left entirely to the base
        /// SpinEdit.
        /// </summary>
        bool useCurrencyDisplayText;
        string currencyDisplayText;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Setting this replaces the PropertyChanged subscription and updates MainCurrencyCode
        /// through LegacyCurrencyDataPropertyChanged.
        /// </summary>
        public LegacyCurrencyData LegacyCurrencyData
        {
            get { return (LegacyCurrencyData)GetValue(LegacyCurrencyDataProperty); }
            set { SetValue(LegacyCurrencyDataProperty, value); }
        }

        public static readonly DependencyProperty LegacyCurrencyDataProperty =
            DependencyProperty.Register(
                "LegacyCurrencyData",
                typeof(LegacyCurrencyData),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null, LegacyCurrencyDataPropertyChanged));

        public LegacyCurrencyRateData LegacyCurrencyRateData
        {
            get { return (LegacyCurrencyRateData)GetValue(LegacyCurrencyRateDataProperty); }
            set { SetValue(LegacyCurrencyRateDataProperty, value); }
        }

        public static readonly DependencyProperty LegacyCurrencyRateDataProperty =
            DependencyProperty.Register(
                "LegacyCurrencyRateData",
                typeof(LegacyCurrencyRateData),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null,LegacyCurrencyRateDataPropertyChanged));

        /// <summary>
        /// Has a private setter, so outside code can only read it; here it is set only from the
        /// assigned LegacyCurrencyData's CurrencyCode, and a change updates MainCurrencySymbol.
        /// </summary>
        public string MainCurrencyCode
        {
            get { return (string)GetValue(MainCurrencyCodePropertyKey.DependencyProperty); }
            private set { SetValue(MainCurrencyCodePropertyKey, value); }
        }

        public static readonly DependencyPropertyKey MainCurrencyCodePropertyKey =
            DependencyProperty.RegisterReadOnly(
                "MainCurrencyCode",
                typeof(string),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null, MainCurrencyCodePropertyChanged));

        public string SubCurrencyCode
        {
            get { return (string)GetValue(SubCurrencyCodePropertyKey.DependencyProperty); }
            private set { SetValue(SubCurrencyCodePropertyKey, value); }
        }

        public static readonly DependencyPropertyKey SubCurrencyCodePropertyKey =
            DependencyProperty.RegisterReadOnly(
                "SubCurrencyCode",
                typeof(string),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null, SubCurrencyCodePropertyChanged));

        /// <summary>
        /// Set by MainCurrencyCodePropertyChanged; it is null when the code is null or Currency.All
        /// finds no match.
        /// </summary>
        public string MainCurrencySymbol
        {
            get { return (string)GetValue(MainCurrencySymbolPropertyKey.DependencyProperty); }
            private set { SetValue(MainCurrencySymbolPropertyKey, value); }
        }

        public static readonly DependencyPropertyKey MainCurrencySymbolPropertyKey =
            DependencyProperty.RegisterReadOnly(
                "MainCurrencySymbol",
                typeof(string),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null));

        public string SubCurrencySymbol
        {
            get { return (string)GetValue(SubCurrencySymbolPropertyKey.DependencyProperty); }
            private set { SetValue(SubCurrencySymbolPropertyKey, value); }
        }

        public static readonly DependencyPropertyKey SubCurrencySymbolPropertyKey =
            DependencyProperty.RegisterReadOnly(
                "SubCurrencySymbol",
                typeof(string),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null));

        /// <summary>
        /// Null yields a bare "N" format in GetLegacyDisplayText, so the culture's default number
        /// of decimal digits applies.
        /// </summary>
        public int? DecimalPlace
        {
            get { return (int?)GetValue(DecimalPlaceProperty); }
            set { SetValue(DecimalPlaceProperty, value); }
        }

        public static readonly DependencyProperty DecimalPlaceProperty =
            DependencyProperty.Register(
                "DecimalPlace",
                typeof(int?),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null));

        public int? IntegerPlace
        {
            get { return (int?)GetValue(IntegerPlaceProperty); }
            set { SetValue(IntegerPlaceProperty, value); }
        }

        public static readonly DependencyProperty IntegerPlaceProperty =
            DependencyProperty.Register(
                "IntegerPlace",
                typeof(int?),
                typeof(LegacyCurrencyEdit),
                new PropertyMetadata(null));

        /// <summary>
        /// Defaults to true, so a null amount is shown as zero unless this is turned off.
        /// </summary>
        public bool ShowNullAsZero
        {
            get { return (bool)GetValue(ShowNullAsZeroProperty); }
            set { SetValue(ShowNullAsZeroProperty, value); }
        }

        public static readonly DependencyProperty ShowNullAsZeroProperty =
            DependencyProperty.Register(nameof(ShowNullAsZero),
                                        typeof(bool),
                                        typeof(LegacyCurrencyEdit),
                                        new PropertyMetadata(true, ShowNullAsZeroPropertyChanged));

        #endregion Properties
        #region Methods

        /// <summary>
        /// The handler is detached from the outgoing object before the new one is attached, so a
        /// replaced data object no longer triggers refreshes on this editor.
        /// </summary>
        static void LegacyCurrencyDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is LegacyCurrencyEdit edit))
                return;

            if (e.OldValue is LegacyCurrencyData oldData)
                oldData.PropertyChanged -= edit.LegacyCurrencyData_PropertyChanged;

            var newData = e.NewValue as LegacyCurrencyData;
            // A null new value clears MainCurrencyCode, which in turn clears MainCurrencySymbol.
            edit.MainCurrencyCode = newData?.CurrencyCode;
            if (newData != null)
                newData.PropertyChanged += edit.LegacyCurrencyData_PropertyChanged;
            return;
        }

        /// <summary>
        /// Mirrors LegacyCurrencyDataPropertyChanged for the sub currency, feeding SubCurrencyCode
        /// and from there SubCurrencySymbol.
        /// </summary>
        static void LegacyCurrencyRateDataPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is LegacyCurrencyEdit edit))
                return;

            if (e.OldValue is LegacyCurrencyRateData oldRateData)
                oldRateData.PropertyChanged -= edit.LegacyCurrencyRateData_PropertyChanged;

            var newRateData = e.NewValue as LegacyCurrencyRateData;
            edit.SubCurrencyCode = newRateData?.CurrencyCode;
            if (newRateData != null)
                newRateData.PropertyChanged += edit.LegacyCurrencyRateData_PropertyChanged;
            return;
        }

        static void MainCurrencyCodePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LegacyCurrencyEdit edit)
                edit.MainCurrencySymbol = Currency.All.GetByCode(e.NewValue as string)?.Symbol1;
            return;
        }

        static void SubCurrencyCodePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LegacyCurrencyEdit edit)
                edit.SubCurrencySymbol = Currency.All.GetByCode(e.NewValue as string)?.Symbol1;
            return;
        }

        /// <summary>
        /// ShowNullAsZero is also one of the MultiBinding inputs, so the converter re-runs on its
        /// own; this callback additionally runs the refresh.
        /// </summary>
        static void ShowNullAsZeroPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as LegacyCurrencyEdit)?.RefreshCurrencyDataChanged();
        }

        /// <summary>
        /// A CurrencyCode change first updates the invalid-currency state from IsInvalidCurrency;
        /// every property change then runs both refreshes.
        /// </summary>
        void LegacyCurrencyData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(LegacyCurrencyData.CurrencyCode))
            {
                LegacyCurrencyEditBox.SetInvalidCurrency(this, LegacyCurrencyEditBox.IsInvalidCurrency(LegacyCurrencyData));
            }
            RefreshCurrencyDataChanged();
            RefreshLegacyCurrencyEditUICommandChanged();
            return;
        }

        void LegacyCurrencyRateData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The invalid-rate state is recomputed only when Rate changes.
            if (e.PropertyName == nameof(LegacyCurrencyRateData.Rate))
            {
                LegacyCurrencyEditBox.SetInvalidRate(this, LegacyCurrencyEditBox.IsInvalidRate(LegacyCurrencyRateData));
            }
            // A RateType change returns early, so it causes no refresh; every other property name
            // refreshes.
            if (e.PropertyName == nameof(LegacyCurrencyRateData.RateType))
                return;
            RefreshCurrencyDataChanged();
            RefreshLegacyCurrencyEditUICommandChanged();
            return;
        }

        public LegacyCurrencyEdit()
        {
            // Converter and mode are set before any child binding is added. OneWay means values
            // typed into the editor are not pushed back into the data objects through this
            // binding.
            editValueBinding = new MultiBinding();
            editValueBinding.Converter = new MultiCurrencyEditValueConverter();
            editValueBinding.Mode = BindingMode.OneWay;
            // The editor's value type is set to double before the XAML is loaded and before the
            // binding supplies its first value.
            EditValueType = typeof(double);
            InitializeComponent();
            InitializeEditValueBinding();
            SetBinding(EditValueProperty, editValueBinding);
        }

        /// <summary>
        /// The order in which bindings are added fixes the index of each value in the converter's
        /// array: 0 is the currency data, 1 the rate data, and 8 is ShowNullAsZero. Reordering
        /// these lines shifts every index the converter reads.
        /// </summary>
        private void InitializeEditValueBinding()
        {
            editValueBinding.Bindings.Add(new Binding("LegacyCurrencyData") { Source = this });
            editValueBinding.Bindings.Add(new Binding("LegacyCurrencyRateData") { Source = this });
            editValueBinding.Bindings.Add(new Binding("MainCurrencyCode") { Source = this });
            editValueBinding.Bindings.Add(new Binding("SubCurrencyCode") { Source = this });
            editValueBinding.Bindings.Add(new Binding("MainCurrencySymbol") { Source = this });
            editValueBinding.Bindings.Add(new Binding("SubCurrencySymbol") { Source = this });
            editValueBinding.Bindings.Add(new Binding("IntegerPlace") { Source = this });
            editValueBinding.Bindings.Add(new Binding("DecimalPlace") { Source = this });
            editValueBinding.Bindings.Add(new Binding("ShowNullAsZero") { Source = this });
        }

        /// <summary>
        /// Returns null only when the value is null and showNullAsZero is false. Otherwise it
        /// formats a plain number, a main-currency number, a full sub-currency amount, or a
        /// sub-currency amount abbreviated in thousands.
        /// </summary>
        private static string GetLegacyDisplayText(double? value,
                                                   string subCurrencyCode,
                                                   string subCurrencySymbol,
                                                   bool useSubCurrencyAmount,
                                                   bool showMainCurrencyOnly,
                                                   bool allowSubCurrencyAbbreviatedNumberScale,
                                                   int? decimalPlace,
                                                   bool showNullAsZero)
        {
            if (value == null && !showNullAsZero)
                return null;

            var val = value ?? 0;
            // An empty decimalFormat gives "N"; for example, a decimalPlace of 2 gives "N2", and
            // 1234.5 then formats as 1,234.50 in the current culture.
            var decimalFormat = decimalPlace is { } d ? d.ToString() : string.Empty;
            if (!useSubCurrencyAmount)
                return val.ToString($"N{decimalFormat}");

            if (showMainCurrencyOnly)
                return string.Format($"{{0:N{decimalFormat}}}", val);

            // The full form is used when abbreviation is off or |val| is below the threshold.
            // Because the test is written as !(>=), a NaN value also takes this branch.
            if (!allowSubCurrencyAbbreviatedNumberScale || !(Math.Abs(val) >= MaximumAllowAbbreviatedScaleSubCurrencyAmount))
            {
                var subCulture = GetSubCurrencyCultureInfo(subCurrencyCode, subCurrencySymbol);
                // The minus sign is placed before the symbol and the number is formatted as an
                // absolute value. For example, -1234.5 with symbol "$" and decimalPlace 2 gives
                // -$1,234.50.
                return (val < 0 ? "-" : string.Empty) + subCulture.NumberFormat.CurrencySymbol
                       + Math.Abs(val).ToString($"N{decimalFormat}", subCulture);
            }

            var culture = GetSubCurrencyCultureInfo(subCurrencyCode, subCurrencySymbol);
            // The comma just before the decimal point divides by 1000, so 1234567 becomes
            // 1,234.57K. The second section has no minus sign, so negatives are unsigned here and
            // the sign is added below. No provider is passed, so digits follow the current culture
            // and decimalPlace is ignored in this branch.
            var abbreviatedValue = val.ToString("#,0,.##K;#,0,.##K");
            if (val >= 0)
                return culture.NumberFormat.CurrencySymbol + abbreviatedValue;

            // With symbol "$", -1234567 becomes -$1,234.57K.
            return "-" + culture.NumberFormat.CurrencySymbol + abbreviatedValue + "";
        }

        /// <inheritdoc />
        protected override object OnCoerceToolTip(object tooltip)
        {
            // Until useCurrencyDisplayText is set, the tooltip is coerced exactly as in the base
            // editor.
            if (!useCurrencyDisplayText)
                return base.OnCoerceToolTip(tooltip);

            // The currency template is applied only for the duration of the base coercion; the
            // finally block restores the previous template even if the base call or the resource
            // lookup throws.
            var oldTemplate = ToolTipTemplate;
            try
            {
                ToolTipTemplate = this.FindResource("CurrencyToolTipTemplate") as DataTemplate;
                var tpm = LegacyCurrencyData;

                // With no LegacyCurrencyData assigned, null is passed to the base method instead
                // of a tooltip pair.
                return base.OnCoerceToolTip(tpm == null ? null : new LegacyCurrencyEditBoxToolTipPair(LegacyCurrencyData,
                                                    MainCurrencyCode,
                                                    MainCurrencySymbol,
                                                    SubCurrencyCode,
                                                    SubCurrencySymbol,
                                                    DecimalPlace,
                                                    2));
            }
            finally
            {
                ToolTipTemplate = oldTemplate;
            }// try-finally
        }

        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            // Marking the event handled stops the tooltip from opening, so it can appear only
            // while LegacyCurrencyEditUI.IsPopupVisible reports true for this editor.
            if (!LegacyCurrencyEditUI.IsPopupVisible(this))
            {
                e.Handled = true;
                return;
            }
            base.OnToolTipOpening(e);
        }

        #endregion Methods

        internal static CultureInfo GetSubCurrencyCultureInfo(string code, string symbol)
        {
            // CultureInfo.InvariantCulture is read-only, so it must be cloned before
            // CurrencySymbol can be assigned.
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            // The symbol wins over the code; when both are null or empty, the invariant culture's
            // own currency sign (¤) remains.
            if (!string.IsNullOrEmpty(symbol))
            {
                culture.NumberFormat.CurrencySymbol = symbol;
            }
            else if(!string.IsNullOrEmpty(code))
            {
                culture.NumberFormat.CurrencySymbol = code;
            } // if
            return culture;
        }
    }
}
