using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows
{
    public partial class CevWindow : BaseWindow
    {
        public CevVM ViewModel => DataContext as CevVM;
        /// <summary>
        /// Data reads through the view model, so it is only valid once the constructor has run
        /// InitializeComponent and Initialize.
        /// </summary>
        public Cev Data => ViewModel.Data;

        public CevWindow(VoyageSheet sheet, WindowPosition windowPosition, bool isUseOffHire = true)
        {
            WindowHelper.Attach(windowPosition, this);
            InitializeComponent();

            // No charter party type applies to a voyage sheet, so null is passed.
            ViewModel.Initialize(sheet, null);

            if (isUseOffHire == false)
                dpOffHire.Visibility = Visibility.Collapsed;
        }

        public CevWindow(TimeCharterSheet sheet, CharterPartyType charterPartyType, WindowPosition windowPosition, bool isUseOffHire = true)
        {
            WindowHelper.Attach(windowPosition, this);
            InitializeComponent();

            ViewModel.Initialize(sheet, charterPartyType);

            if (isUseOffHire == false)
                dpOffHire.Visibility = Visibility.Collapsed;

            // The account row is shown only for voyage sheets; for time charter sheets it is
            // always hidden.
            dpAccount.Visibility = Visibility.Collapsed;
        }

        #region Event Handler

        private void WCev_Loaded(object sender, RoutedEventArgs e)
        {
            // 콤보 박스 설정
            cbCevRateType.ItemsSource = new List<KeyValuePair<CevRateType, string>>
            {
                new KeyValuePair<CevRateType, string>(CevRateType.Daily, "일당"),
                new KeyValuePair<CevRateType, string>(CevRateType.Monthly, "월당"),
            };

            // The initial tab and focus follow the stored entry mode: lump sum goes to the amount
            // box, a rate goes to the unit amount box.
            tcTabControl.SelectedItem = Data.IsLumpSum ? tiLumpsum : tiCalculation;
            if (Data.IsLumpSum)
                gseLumpsum.Focus();
            else
                gseUnitCev.Focus();
        }

        // KeyDown 이벤트
        private void WCev_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
            // Escape closes without setting DialogResult, which the caller sees as a cancel, the
            // same as the Cancel button.
            case Key.Escape: // 닫기
                Close();
                break;
            }
        }

        // [확인] 버튼 클릭시
        private void SbOk_Click(object sender, RoutedEventArgs e)
        {
            // The CEV is a lump sum when the lump sum tab is the one shown on OK, else a unit amount.
            Data.IsLumpSum = tcTabControl.SelectedItem == tiLumpsum;
            DialogResult = true;
            Close();
        }

        // [취소] 버튼 클릭시
        private void SbCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        #endregion
        #region Private Event Hanlder

        // 선주 AccountEdit.KeyDown 이벤트 처리
        private void AeAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the amount box of whichever tab is selected, so keyboard entry
            // can move through the form.
            switch (e.Key)
            {
            // 사용자 입력 방식에 따른 이벤트
            case Key.Enter:

                // TabControl.SelectedTabItem
                if (tcTabControl.SelectedItem == tiLumpsum)
                    gseLumpsum.Focus();
                else if (tcTabControl.SelectedItem == tiCalculation)
                    gseUnitCev.Focus();
                break;
            }
        }

        // 일시금 GeneralSpinEdit.KeyDown 이벤트 처리
        private void GseLumpsum_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
            // 사용자 입력 방식에 따른 이벤트
            case Key.Enter:
                sbOk.Focus();
                break;
            }
        }

        // 단가 GeneralSpinEdit.KeyDown 이벤트 처리
        private void GseUnitCev_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
            // 사용자 입력 방식에 따른 이벤트
            case Key.Enter:
                // After the unit amount, focus moves to the rate type so the user chooses daily or
                // monthly before confirming.
                cbCevRateType.Focus();
                break;
            }
        }

        // 단가 기준 ComboBoxEdit.PopupClosed 이벤트 처리
        private void CbCevRateType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            sbOk.Focus();
        }

        #endregion
    }
}
