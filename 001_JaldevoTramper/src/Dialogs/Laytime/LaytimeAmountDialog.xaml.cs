/*
 * Dialog that edits laytime amounts: it shows a time-table amount and lets the user set a lump-sum
 * amount and choose, through a two-item combo box, whether that lump sum is despatch. The
 * constructor fills the controls from clones of the amounts it is given. The lump-sum currency can
 * be edited in a separate currency dialog when a rate getter is supplied. Enter moves focus around
 * a fixed cycle of controls. The caller reads LumpsumAmount, IsLumpsumDespatch and UseLumpsum
 * after the dialog closes with DialogResult true.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Dialogs.Laytime
{
    using DevExpress.Xpf.Editors;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Controls;
    using Jaldevo.Tramper.Controls.Currency;
    using Jaldevo.Tramper.Dialogs.Base;
    using Jaldevo.Tramper.Dialogs.Currency;
    using Jaldevo.Tramper.Types.Currency;
    using System.Windows.Input;

    /// <summary>
    /// 게하 금액 대화상자
    /// </summary>
    public partial class LaytimeAmountDialog
    {
        /// <summary>
        /// Kept for opening the currency dialog; when null, the currency button does nothing and
        /// CurrencyRateData stays null.
        /// </summary>
        readonly ICurrencyRateGetter currencyRateGetter;
        /// <summary>
        /// Registered as dependency properties so the XAML can bind to the rates and the lump-sum
        /// amount.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register("CurrencyRateData", typeof(CurrencyRateData), typeof(LaytimeAmountDialog), new PropertyMetadata(null));

        public bool UseLumpsum { get; set; }
        /// <summary>
        /// True only while the combo box has index 1 selected; the constructor and the selection
        /// handler both keep this mapping.
        /// </summary>
        public bool IsLumpsumDespatch { get; set; }
        
        public CurrencyRateData CurrencyRateData
        {
            get
            {
                return (CurrencyRateData)GetValue(CurrencyRateDataProperty);
            }
            set
            {
                SetValue(CurrencyRateDataProperty, value);
            }
        }

        public static readonly DependencyProperty LumpsumAmountProperty = DependencyProperty.Register("LumpsumAmount", typeof(CurrencyData), typeof(LaytimeAmountDialog), new PropertyMetadata(null));
        
        public CurrencyData LumpsumAmount
        {
            get
            {
                return (CurrencyData)GetValue(LumpsumAmountProperty);
            }
            set
            {
                SetValue(LumpsumAmountProperty, value);
            }
        }


        /// <summary>
        /// 생성자
        /// </summary>
        public LaytimeAmountDialog(bool useLumpsum, 
            CurrencyData timeTableAmount, 
            CurrencyData lumpsumAmount, 
            ICurrencyRateGetter currencyRateGetter,
            WindowPosition windowPosition)
        {
            // timeTableAmount, lumpsumAmount and windowPosition are dereferenced without null
            // checks, so all three must be non-null.
            UseLumpsum = useLumpsum;
            this.currencyRateGetter = currencyRateGetter;
            CurrencyRateData = currencyRateGetter == null ? null : currencyRateGetter.CurrencyRateData;

            InitializeComponent();
            // Must follow InitializeComponent because it writes to the named controls.
            InitializeAmounts();

            windowPosition.SetPosition(this);

            void InitializeAmounts()
            {
                if (timeTableAmount.Value > 0)
                    lbTimeTable.Content = "0";

                cseTimeTable.CurrencyData = timeTableAmount.Clone();

                if (lumpsumAmount.Value > 0)
                {
                    // A positive lump sum preselects index 1, for example 500 selects it while 0
                    // leaves the default selection and IsLumpsumDespatch false.
                    cbeLumpsum.SelectedIndex = 1;
                    IsLumpsumDespatch = true;
                }

                // Cloned so edits in the dialog do not change the caller's object until it reads
                // LumpsumAmount back.
                LumpsumAmount = lumpsumAmount.Clone();
            }
        }

        /// <summary>
        /// Currency 버튼 클릭 시 Click Event
        /// </summary>
        private void GseLumpsum_RightClick(object sender, EventArgs e)
        {
            if (currencyRateGetter != null)
            {
                WindowPosition windowPosition = GetWindowPosition(GetControlPoint(cseLumpsum, 0, 10), WindowPositionType.Dialog);
                // The currency dialog works on a clone; LumpsumAmount is replaced only when the
                // dialog raises Yellow, with another clone of its result.
                CurrencyDialog dialog = CurrencyDialog.Create(LumpsumAmount.Clone(), currencyRateGetter, windowPosition);
                dialog.Yellow += () => LumpsumAmount = dialog.CurrencyData.Clone();
            }
        }

        private void CbLumpsum_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            IsLumpsumDespatch = cbeLumpsum.SelectedIndex == 1;
        }

        private void CbeLumpsum_PopupClosed(object sender, ClosePopupEventArgs e) => cseLumpsum.Focus();

        /// <summary>
        /// Key Down 이벤트 핸들러
        /// </summary>
        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == cbeLumpsum)
            {
                if (e.Key != Key.Enter)
                    return;

                // Focus cycles combo box, amount editor, OK, Cancel and back, and each call passes
                // the control's neighbours on either side.
                KeyUtilities.MoveFocusByEnterKey(cbeLumpsum, e, btnCancel, cseLumpsum);

                // If focus stayed in the combo box after Enter, its popup is opened so the user
                // can pick an item.
                if (cbeLumpsum.IsPopupOpen == false && cbeLumpsum.IsKeyboardFocusWithin)
                    cbeLumpsum.ShowPopup();
            }
            else if (sender == cseLumpsum)
            {
                KeyUtilities.MoveFocusByEnterKey(cseLumpsum, e, cbeLumpsum, btnOk);
            }
            else if (sender == btnOk)
            {
                // Enter on a button is not passed to the focus helper.
                if (e.Key == Key.Enter)
                    return;
                KeyUtilities.MoveFocusByEnterKey(btnOk, e, cseLumpsum, btnCancel);
            }
            else if (sender == btnCancel)
            {
                if (e.Key == Key.Enter)
                    return;
                KeyUtilities.MoveFocusByEnterKey(btnCancel, e, btnOk, cbeLumpsum);
            }
        }



        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;
        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;
    }
}
