/*
 * A WPF dialog asks for an amount and, optionally, an account, and reports the user's choice
 * through DialogResult. One constructor preloads the account editor and the amount. The other
 * hides the account panel, so only the amount is asked for. Enter moves focus from account to
 * amount and then to the OK button, and Escape closes the dialog.
 */
using Jaldevo.App.Windows;
using Jaldevo.Seal;
using Jaldevo.Tramper.Types.Account;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Interaction logic for IlohcDialog.xaml
    /// </summary>
    public partial class IlohcDialog : BaseWindow
    {
        public AccountInfo Account
        {
            // A new AccountInfo is built from the editor's current ids on each read, so callers
            // get the user's edits.
            get { return new AccountInfo(aeAccount.AccountId, aeAccount.AccountDenominatorId); }
        }
        public double? Amount
        {
            get { return (double?)teAmount.EditValue; }
            set { teAmount.EditValue = value; }
        }

        public IlohcDialog(AccountInfo account, double? amount, WindowPosition windowPosition)
        {
            this.SealForm();
            InitializeComponent();
            Title = ChinaResign.LoadingResources;
            aeAccount.AccountId = account.AccountId;
            aeAccount.AccountDenominatorId = account.DenominatorId;
            Amount = amount;
            SetRelativePosition(windowPosition, this);
        }
        public IlohcDialog(double? amount, WindowPosition windowPosition)
        {
            this.SealForm();
            InitializeComponent();
            Title = ChinaResign.SellandTransfer;
            Amount = amount;
            // With the panel collapsed, Account still returns whatever ids the hidden editor
            // holds.
            pAccount.Visibility = Visibility.Collapsed;
            SetRelativePosition(windowPosition, this);
        }

        private void WIlohc_Loaded(object sender, RoutedEventArgs e)
        {
            teAmount.Focus();
        }
        private void WIlohc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes without setting DialogResult, which is neither the OK nor the
                // Cancel path.
                Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void AeAccount_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter)
            {
                teAmount.Focus();
                // Marking the key handled keeps Enter from also reaching the account editor.
                e.Handled = true;
            }
        }

        private void TeAmount_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter)
            {
                // Enter on the amount only moves focus, so it does not confirm the dialog by
                // itself.
                btnOk.Focus();
                e.Handled = true;
            }
        }
    }
}
