/*
 * Edits a ballast bonus either as a lump sum or as a detail row of gross, address commission and
 * net, and writes every change straight into the object passed in. The constructor fills in a
 * missing commission from the caller's rate before the view is built. Grid edits then recompute
 * commission and net, and OK records which tab was shown and closes with a true result. Key
 * handlers pass focus between the lump sum editor, the account editor when it is shown, the grid
 * and OK.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Input;
using static Jaldevo.App.Controls.GeneralExtension;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Interaction logic for BallastBonusDialog.xaml
    /// </summary>
    public partial class BallastBonusDialog : BaseWindow
    {
        public BallastBonus Data { get; private set; }
        public bool IsShowAccount { get; private set; }

        /// <summary>
        /// The row of the detail grid: the bonus itself (gross, address commission, net).
        /// </summary>
        public BallastBonus[] DetailItems => new[] { Data };

        public BallastBonusDialog(BallastBonus data, double? addressCommissionRate, bool isShowAccount, WindowPosition windowPosition)
        {
            Data = data;
            DataContext = this;
            IsShowAccount = isShowAccount;

            // The caller's rate is applied only when neither a commission nor a rate is stored, so
            // values saved earlier are kept; the rate is a plain multiplier, e.g. gross 10000 with
            // rate 0.025 gives commission 250.
            if (data.AddCommission == null
                && data.AddressCommissionRate == null)
            {
                data.AddressCommissionRate = addressCommissionRate;
                double? gross = data.Gross;
                double? addressCommissionRate2 = data.AddressCommissionRate;

                double? result = gross == null || addressCommissionRate2 == null
                    ? (double?)null
                    : gross.Value * addressCommissionRate2.Value;

                data.AddCommission = result;
            }

            InitializeComponent();

            // The dialog uses the wider size only when the account editor is shown.
            wBallastBonus.SetWidthHeight(IsShowAccount ? WindowSize.MediumWidth_NormalHeight : WindowSize.SmallWidth_NormalHeight);

            windowPosition.SetPostion(this);
        }

        #region Event
        private void WBallastBonus_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts on the tab and the editor that match the stored entry mode, which OK keeps
            // unless another tab is picked.
            tcTabControl.SelectedItem = Data.UseLumpsum ? tiLumpsum : tiDetail;
            if (Data.UseLumpsum)
                seLumpsum.Focus();
            else
                tvTableView.Focus();
        }

        private void WBallastBonus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        /// <summary>
        /// The bonus is a lump sum when the lump sum tab is the one shown on OK, else its detail.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Data.UseLumpsum = tcTabControl.SelectedItem == tiLumpsum;
            DialogResult = true;
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == BackgroundProperty)
            {
                // The net column is the only cell given the required-value background.
                if (e.Column == gcNetBB)
                {
                    e.Result = TramperCore.ResourceManager.RequiredColour;
                    e.Handled = true;
                }
            }
        }

        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            double? gross = null;
            double? addressCommissionRate = null;

            // The edited cell's new value comes from the event and the other operand from Data, so
            // the result uses the value just typed.
            if (e.Column == gcGrossBB)
            {
                gross = (double?)e.Value;
                addressCommissionRate = Data.AddressCommissionRate;
            }
            else if (e.Column == gcAddComm)
            {
                gross = Data.Gross;
                addressCommissionRate = (double?)e.Value;
            }

            // Commission needs both gross and rate. For example, gross 10000 and rate 0.025 give
            // commission 250 and net 9750. With no rate, commission is null and net equals gross,
            // because a missing commission counts as zero.
            Data.AddCommission = addressCommissionRate == null || gross == null ? (double?)null
                                                                                 : addressCommissionRate.Value * gross.Value;

            double addCommission = Data.AddCommission.GetValueOrDefault();

            Data.NetBB = gross == null ? (double?)null
                                       : gross.Value - addCommission;
        }

        private void Common_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // After the lump sum editor, the next target is the account editor when it is shown;
            // otherwise OK is passed in its place.
            if(sender == seLumpsum)
                seLumpsum.CommonFunction(e, IsShowAccount ? aeAccount : null, btnOk);
            else if(sender == aeAccount)
                aeAccount.ControlFunction(e, null, () => FocusTab());
        }

        /// <summary>
        /// Returns focus to the active tab's editor; on the detail tab this is the gross cell of
        /// the single row, row handle 0.
        /// </summary>
        private void FocusTab()
        {
            if (tcTabControl.SelectedItem == tiLumpsum)
                seLumpsum.Focus();
            else if (tcTabControl.SelectedItem == tiDetail)
            {
                gUseDetail.FocusAfterDelay(gcGrossBB);
                tvTableView.FocusedRowHandle = 0;
                tvTableView.Focus();
            }
        }
        #endregion

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The grid uses the same routing as the lump sum editor: the account editor when
            // shown, otherwise OK.
            tvTableView.TableViewPreviewKeyDown(e, IsShowAccount ? aeAccount : null, btnOk);
        }
    }
}
