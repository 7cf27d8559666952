/*
 * Modal dialog that picks a base currency for one workbook, starting from the currency the caller
 * passes in. Unlike the application-wide dialog, it saves nothing itself. OK succeeds only when a
 * currency is chosen and it matches no scenario currency already in use; after that the caller
 * reads MainCurrency. DefaultMainCurrency holds the application-wide setting read at construction.
 * Keyboard handling moves focus among the combo box, OK and Cancel.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// WorkbookMainCurrencySettingDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookMainCurrencySettingDialog : BaseWindow
    {
        private readonly List<string> usedSubCurrencyList = new List<string>();
        public static readonly DependencyProperty MainCurrencyProperty = DependencyProperty.Register("MainCurrency", typeof(string), typeof(WorkbookMainCurrencySettingDialog), new PropertyMetadata(null));

        public string DefaultMainCurrency { get; set; }

        public string MainCurrency
        {
            get { return (string)GetValue(MainCurrencyProperty); }
            set { SetValue(MainCurrencyProperty, value); }
        }
        public WorkbookMainCurrencySettingDialog(WindowPosition windowPosition, string mainCurrency, List<string> usedSubCurrencyList)
        {
            // The caller's list replaces the empty initial one and must not be null, because
            // BtnOk_Click queries it.
            this.usedSubCurrencyList = usedSubCurrencyList;
            DataContext = this;
            InitializeComponent();
            windowPosition.SetWindowPosition(this);
            // Set after InitializeComponent so the bound combo box shows the caller's currency
            // when the window opens.
            MainCurrency = mainCurrency;
            DefaultMainCurrency = App.OptionManager.MainCurrency;
            cbeMainCurrency.Focus();
        }

        private void UIElement_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (sender == cbeMainCurrency)
            {
                if (e.Key == Key.Enter)
                {
                    btnOk.Focus();
                    e.Handled = true;
                    return;
                }
                cbeMainCurrency.MoveFocus(e, btnCancel, btnOk);
                return;
            }

            if (sender == btnOk)
            {
                // Enter on either button is left unhandled so the focused button's own Enter
                // behaviour runs.
                if (e.Key == Key.Enter)
                {
                    return;
                }
                btnOk.MoveFocus(e, cbeMainCurrency, btnCancel);

            }
            if (sender == btnCancel)
            { 
                if (e.Key == Key.Enter)
                {
                    return;
                }
                btnOk.MoveFocus(e, btnOk, cbeMainCurrency);

            }
        }

        #region 이벤트
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(MainCurrency))
            {
                MessageDialog.Show(this, "입력값이 없습니다. 기준 통화를 선택하십시오.");
                cbeMainCurrency.Focus();
                return;
            }

            // Exact, case-sensitive string comparison against every scenario currency; a match is
            // refused and focus returns to the combo box.
            if (usedSubCurrencyList.Any(x => x == MainCurrency)) 
            {
                MessageDialog.Show(this, "기준 통화와 같은 종류의 시나리오 통화가 존재합니다.");
                cbeMainCurrency.Focus();
                return;
            }

            // Setting DialogResult closes a window shown with ShowDialog and returns true to the
            // caller.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion
    }
}
