/*
 * Control that holds an AccountInfo in a dependency property and opens an account window for it
 * from its open button. The click handler needs both an account id and a host window, and does
 * nothing if either is missing.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Windows.Account;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class ReadOnlyAccountEdit
    {
        public static readonly DependencyProperty AccountProperty =
            DependencyProperty.Register(nameof(Account), typeof(AccountInfo), typeof(ReadOnlyAccountEdit), new PropertyMetadata(null));

        public AccountInfo Account
        {
            get => (AccountInfo)GetValue(AccountProperty);
            set => SetValue(AccountProperty, value);
        }

        public ReadOnlyAccountEdit()
        {
            InitializeComponent();
        }

        #region BtnOpen_Click(object sender, RoutedEventArgs e)
        private void BtnOpen_Click(object sender, RoutedEventArgs e)
        {
            var account = Account;
            var accountId = account?.accountId;
            // A null Account and an account with a null id both end here, because ?. yields null
            // in either case.
            if (accountId is null)
                return;

            var window = Window.GetWindow(this);
            if (window is null)
                return;

            // The window receives account.Clone() rather than the bound object, along with the id
            // and the host window as owner.
            DialogExtension.ShowCursor(() =>
                new AccountWindow(account.Clone(), accountId, window!, embeddedLock: true)
            );
        }
        #endregion
    }
}
