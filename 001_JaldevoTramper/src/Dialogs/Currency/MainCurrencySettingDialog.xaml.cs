/*
 * Modal dialog that lets the user pick the application-wide base currency and saves it straight
 * into the shared OptionManager when OK is pressed. The window binds to itself, so the
 * MainCurrency dependency property carries the combo box selection to the OK handler. That handler
 * rejects an empty value before saving. Keyboard handling keeps focus moving between the combo box
 * and the OK button. When the window closes with no base currency stored, the forecast control's
 * currency rates are refreshed.
 */
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.GetCurrencyRateService;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    /// <summary>
    /// MainCurrencySettingDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainCurrencySettingDialog : BaseWindow
    {
        string ProductName => App.ProductName;
        OptionManager OptionManager => App.OptionManager;

        public static readonly DependencyProperty MainCurrencyProperty = DependencyProperty.Register("MainCurrency", typeof(string), typeof(MainCurrencySettingDialog), new PropertyMetadata(null));

        public string MainCurrency
        {
            get { return (string)GetValue(MainCurrencyProperty); }
            set { SetValue(MainCurrencyProperty, value); }
        }
        public MainCurrencySettingDialog(WindowPosition windowPosition)
        {
            // DataContext is set before InitializeComponent so the XAML bindings to MainCurrency
            // resolve against this window.
            DataContext = this;
            InitializeComponent();
            windowPosition.SetWindowPosition(this);
            cbeMainCurrency.Focus();
        }

        #region 이벤트
        private void WMainCurrencySettingDialog_Closed(object sender, System.EventArgs e)
        {
            // Runs however the window closes, including a cancel, so the refresh depends only on
            // whether a base currency ended up stored.
            if (string.IsNullOrEmpty(OptionManager.MainCurrency))
            {
                Control.Forecast.RefreshCurrencyRate();
            }
        }

        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == cbeMainCurrency)
            {
                // Enter in the combo box jumps to OK and is marked handled so the combo box does
                // not also act on it; other keys go to MoveFocus with OK as both targets.
                if (e.Key == Key.Enter)
                {
                    btnOk.Focus();
                    e.Handled = true;
                    return;
                }
                cbeMainCurrency.MoveFocus(e, btnOk, btnOk);
                return;
            }

            if (sender == btnOk)
            {
                if (e.Key == Key.Enter)
                {
                    // Enter on OK is left unhandled so the button's own Enter behaviour runs.
                    return;
                }
                btnOk.MoveFocus(e, cbeMainCurrency, cbeMainCurrency);
            }
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            var lawUrl = "https://www.law.go.kr/%ED%96%89%EC%A0%95%EA%B7%9C%EC%B9%99/%ED%95%AD%EB%A7%8C%EC%B2%AD%EC%83%81%EC%9C%84%EA%B8%B0%EC%A4%80%EB%AA%A8%EB%8D%B8(%EA%B2%80%EC%82%AC%EC%A1%B0%EC%B9%98%EB%AA%A8%EB%8D%B8%EC%8B%A4%EB%AC%B4%EC%BD%94%EB%93%9C)";
            var url = "https://ecos.bok.or.kr";

            // Which of the two help pages opens depends only on ProductName; the browser window is
            // owned by this dialog and sized to its content up to the screen's height.
            var dialog = new BrowserDialog(ProductName == "KMTR" ? lawUrl : url);
            dialog.Owner = this;
            dialog.MaxHeight = SystemParameters.MaximumWindowTrackHeight;
            dialog.SizeToContent = SizeToContent.Height;
            dialog.ShowDialog();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(MainCurrency))
            {
                MessageDialog.Show(this, "입력값이 없습니다. 기준 통화량을 입력하십시오.");
                return;
            }

            // Written before the confirmation message, so the new value is already shared app-wide
            // even while the message is open.
            OptionManager.MainCurrency = MainCurrency;

            MessageDialog.Show(this, "{1}의 기준 통화가 {0}(으)로 설정되었습니다.", MainCurrency, ProductName);

            DialogResult = true;

        }
        #endregion
    }
}
