/*
 * Code-behind for a dialog that shows a LegacyCommission together with currency rate data. The
 * window is its own data context, so the XAML binds straight to Data and CurrencyRateData, and
 * Escape or the close button dismisses it.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// LegacyFreightTax.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LegacyFreightTaxDialog : BaseWindow
    {
        #region property : Data

        public LegacyCommission Data { get; private set; }

        #endregion

        #region property : CurrencyRateData

        /// <summary>
        /// Being a dependency property, CurrencyRateData refreshes bound controls if it is replaced
        /// after construction.
        /// </summary>
        public LegacyCurrencyRateData CurrencyRateData
        {
            get => (LegacyCurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }
        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register("CurrencyRateData", typeof(LegacyCurrencyRateData), typeof(LegacyFreightTaxDialog), new PropertyMetadata(null));
        #endregion

        #region constructor

        public LegacyFreightTaxDialog(LegacyCommission legacyData, LegacyCurrencyRateData legacyCurrencyRateData)
        {
            // Data is assigned before InitializeComponent so it is already in place when the XAML
            // loads; it raises no change notification and is only set here.
            Data = legacyData.CheckArgumentNull(nameof(legacyData));
            InitializeComponent();
            CurrencyRateData = legacyCurrencyRateData;
            this.DataContext = this;
        }

        #endregion

        #region event

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Escape are ignored by this handler.
            if (e.Key != Key.Escape)
                return;

            Close();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion
    }
}
