/*
 * A window that shows one liner-term record and its currency rates by binding its XAML to its own
 * properties. It closes on Escape or the close button.
 */
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// LegacyLinerTermDialog.xaml 的互動邏輯
    /// </summary>
    public partial class LegacyLinerTermDialog
    {
        public LegacyContractLinerTerm Data { get; private set; }

        /// <summary>
        /// The dependency property lets bindings follow later assignments to CurrencyRateData.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register(nameof(CurrencyRateData), typeof(LegacyCurrencyRateData),
                typeof(LegacyLinerTermDialog));

        public LegacyCurrencyRateData CurrencyRateData
        {
            get => (LegacyCurrencyRateData) GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        public LegacyLinerTermDialog(LegacyContractLinerTerm legacyData, LegacyCurrencyRateData legacyCurrencyRateData)
        {
            Data = legacyData.ThrowIfNull(nameof(legacyData));
            InitializeComponent();
            CurrencyRateData = legacyCurrencyRateData;
            // Data has no change notification, so it must already be set when DataContext makes
            // the bindings read it.
            DataContext = this;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window without needing the button.
            if (e.Key == Key.Escape)
                Close();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e) => Close();
    }
}
