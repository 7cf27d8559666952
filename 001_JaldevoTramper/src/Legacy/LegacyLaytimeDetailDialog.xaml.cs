/*
 * A modal-style window that shows one laytime record, with a flag for loading port and the
 * currency rates, by binding its XAML to its own properties. It closes on Escape or the close
 * button.
 */
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// LegacyLaytimeDetailDialog.xaml 的互動邏輯
    /// </summary>
    public partial class LegacyLaytimeDetailDialog
    {
        public bool IsLoadingPort { get; private set; }
        public LegacyContractLaytime Data { get; private set; }

        /// <summary>
        /// CurrencyRateData is a dependency property, so XAML bindings pick up later changes to it.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register(nameof(CurrencyRateData), typeof(LegacyCurrencyRateData),
                typeof(LegacyLaytimeDetailDialog));

        public LegacyCurrencyRateData CurrencyRateData
        {
            get => (LegacyCurrencyRateData) GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        public LegacyLaytimeDetailDialog(LegacyContractLaytime legacyData, bool isLoadingPort, LegacyCurrencyRateData legacyCurrencyRateData)
        {
            Data = legacyData.ThrowIfNull(nameof(legacyData));
            InitializeComponent();
            CurrencyRateData = legacyCurrencyRateData;
            IsLoadingPort = isLoadingPort;
            // DataContext is set last, so the bindings read Data and IsLoadingPort after they are
            // filled in. Those two raise no change notification.
            DataContext = this;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape gives the same result as the close button.
            if (e.Key == Key.Escape)
                Close();
        }
        private void BtnClose_Click(object sender, RoutedEventArgs e) => Close();
    }
}
