/*
 * A window that shows a legacy time-charter contract and controls whether it can be deleted. The
 * delete button is hidden at start if the contract is already confirmed or read-only. It is also
 * hidden later when LegacyManager reports that this contract's number is confirmed. The
 * subscription to that report ends when the window closes. A ballast-bonus button opens a nested
 * dialog placed relative to this window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Core.ReadOnlyMode.ReadOnlySingleView;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyTimeCharterContractDialog : BaseWindow
    {
        private readonly bool isContractReadOnly;
        public LegacyTimeCharterContract Data { get; private set; }
        public string ContractName { get; private set; }

        public bool IsReadOnly => isContractReadOnly;
        public bool IsDeleted { get; private set; }

        public LegacyTimeCharterContractDialog(LegacyTimeCharterContract data, bool legacyConfirmed, bool isContractReadOnly)
        {
            SetData(data);

            InitializeComponent();

            this.isContractReadOnly = isContractReadOnly;

            DataContext = this;

            // Hidden, unlike Collapsed, keeps the button's layout space.
            if (legacyConfirmed || isContractReadOnly)
            {
                btnDelete.Visibility = Visibility.Hidden;
            }

            LegacyManager.Confirmed += LegacyManager_Confirmed;
            // Unsubscribing on Closed keeps the handler from firing for a closed window and stops
            // the event from holding this dialog.
            this.Closed += (s, e) =>
            {
                LegacyManager.Confirmed -= LegacyManager_Confirmed;
            };
        }

        /// <summary>
        /// obj is a confirmed contract number. When the contract is read-only the button is already
        /// hidden.
        /// </summary>
        private void LegacyManager_Confirmed(int obj)
        {
            if (Data.No == obj && !this.isContractReadOnly)
                btnDelete.Visibility = Visibility.Hidden;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        private void BtnLegacyBallastBonus_Click(object sender, RoutedEventArgs e)
        {
            // The position is taken from this window before the child dialog exists, then applied
            // to it before ShowDialog.
            WindowPosition windowPosition = WindowPosition.GetControlPosition(this, System.Windows.WindowStartupLocation.CenterOwner);

            LegacyBallastBonusDialog frm = new LegacyBallastBonusDialog(Data.TimeCharterCargoGroupContract.TimeCharterCargoGroupIo,
                this.Data.IsCharterPartyPerformanceBonus);

            windowPosition.SetToControlWindow(frm);

            frm.ShowDialog();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e) => this.Close();
    }
}
