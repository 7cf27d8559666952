/*
 * A modal dialog for editing a ContractCommission in one of two modes, freight tax or liner term,
 * built only through the two static factories that pass the mode to the private constructor. The
 * constructor loads currency rate data from the injected getter into a dependency property, fills
 * the rate-type combo box for the mode, and keeps the caller's commission in Data. The change
 * handlers for the currency and percentage editors write into Data.Rate only while that editor has
 * keyboard focus, and a right-click opens a currency dialog whose result also lands in Data.Rate.
 * OK and Cancel set DialogResult, and Escape closes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using System.Windows.Markup;
using DevExpress.Mvvm.Xpf;
using TramperCore.Service.Fetcher;
using TramperModel.Entity.Currency;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    /// <summary>
    /// Interaction logic for CommissionDialog.xaml
    /// </summary>
    public partial class CommissionDialog
    {
        ///////////////////////////////////////////////////////////////////////
        #region ■DependencyProperty

        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register(
                     "CurrencyRateData",
                      typeof(CurrencyRateData),
                      typeof(CommissionDialog),
                      new PropertyMetadata(null));


        /// <summary>
        /// Backed by a dependency property so the XAML can bind to the rate data, which the
        /// constructor fetches from currencyRateGetter.
        /// </summary>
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


        #endregion
        ///////////////////////////////////////////////////////////////////////
        #region ■Field
        private static readonly TraversalRequest nextDirection =
            new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Kept after construction because the right-click handler passes the same getter on to the
        /// currency dialog it opens.
        /// </summary>
        private readonly ICurrencyRateGetter currencyRateGetter;

        /// <summary>
        /// Set by the chosen factory, and BuildView switches on it, so any value other than Tax or
        /// LinerTerm makes construction throw NotSupportedException.
        /// </summary>
        private readonly CommissionType commissionType;
        #endregion

     

        #region ■Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        private CommissionDialog(WindowPosition windowPosition, CommissionType commissionType, ContractCommission data, 
            UnitType? unitType,ICurrencyRateGetter currencyRateGetter)
        {
            // Must come first, because BuildView uses cbeCommissionType, which the XAML creates.
            InitializeComponent();

            this.currencyRateGetter = currencyRateGetter;
            SetOwner(this);
            SetPosition(windowPosition);
            CurrencyRateData = currencyRateGetter.GetCurrencyRateData();
            // commissionType has to be assigned before BuildView runs, since BuildView reads it.
            this.commissionType = commissionType;
            BuildView(unitType);
            // The handlers below change this same object, because ContractCommission is a
            // reference type (its Rate is assigned through the property).
            Data = data;
        }



        /// <summary>
        /// FreightTax.
        /// </summary>
        public static CommissionDialog CreateFreightTaxDialog(
            WindowPosition windowPosition,
            ContractCommission data,
            ICurrencyRateGetter currencyRateGetter)
        {
            // Freight tax has no unit, so unitType is passed as null. It is only read for the
            // liner-term label anyway.
            return new CommissionDialog(windowPosition, CommissionType.Tax, data, null, currencyRateGetter);
        }



        /// <summary>
        /// LinerTerm.
        /// </summary>
        public static CommissionDialog CreateLinerTermDialog(
            WindowPosition windowPosition,
            ContractCommission data,
            UnitType? unitType,
            ICurrencyRateGetter currencyRateGetter)
        {
            // unitType only changes the label text of the PerUnit choice.
            return new CommissionDialog(windowPosition, CommissionType.LinerTerm, data, unitType, currencyRateGetter);
        }
        #endregion
        public ContractCommission Data { get; private set; }   

        #region ■Private Method

        /// <summary>
        /// データ表示
        /// </summary>
        private void BuildView(UnitType? unitType)
        {
            // Tax offers Amount and Rate, while LinerTerm offers Amount and PerUnit. Each item
            // pairs its display text with its enum value.
            switch (commissionType)
            {
                case CommissionType.Tax:
                    Title = Properties.Resources.FreightTax;
                    cbeCommissionType.ItemsSource = new List<KeyValuePair<string, CommissionRateType>>
                    {
                        new KeyValuePair<string, CommissionRateType>(CommissionRateType.Amount.ToDisplayText(), CommissionRateType.Amount),
                        new KeyValuePair<string, CommissionRateType>(CommissionRateType.Rate.ToDisplayText(), CommissionRateType.Rate)
                    };
                    break;

                case CommissionType.LinerTerm:
                     {
                        Title = Properties.Resources.SLinerTerm;
                        cbeCommissionType.ItemsSource = new List<KeyValuePair<string, CommissionRateType>>
                        {
                            new KeyValuePair<string, CommissionRateType>(CommissionRateType.Amount.ToDisplayText(), CommissionRateType.Amount),
                            new KeyValuePair<string, CommissionRateType>(CommissionRateType.PerUnit.ToDisplayText(string.Format(Properties.Resources.SCommissionRate, unitType.GetValueOrDefault(UnitType.Daily))), CommissionRateType.PerUnit)
                        };
                        break;
                    }

                default:
                    throw new NotSupportedException();
            }

            // The combo box stores the enum ("Value") as its selected value and shows the text
            // ("Key").
            cbeCommissionType.SelectedValuePath = "Value";
            cbeCommissionType.DisplayMember = "Key";
        }
        #endregion

        #region Event

        /// <summary>
        /// Window Loaded.
        /// </summary>
        private void WCommission_Loaded(object sender, RoutedEventArgs e)
        {
            // Focuses the percentage editor for rate-based commissions and the currency editor
            // otherwise. This needs Data to be non-null when Loaded fires.
            if (Data.CommissionType == CommissionRateType.Rate)
            {
                pseRate.Focus();
            }
            else
            {
                cseRate.Focus();
            }
        }

        /// <summary>
        /// Window KeyDown.
        /// </summary>
        private void WCommission_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKey() == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// OK.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a modal window closes it and makes ShowDialog return this
            // value.
            DialogResult = true;
        }

        /// <summary>
        /// Cancel.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }


        /// <summary>
        /// Hands the key event to SendKeyUpDown together with its source element. Senders that are
        /// not UIElements are ignored.
        /// </summary>
        private void UIElement_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            UIElement element = sender as UIElement;

            if (element != null)
            {
                SendKeyUpDown(element, e);
            }
        }

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            PopupBaseEdit box = sender as PopupBaseEdit;

            if (box != null)
            {
                // Only an editor that already holds keyboard focus gets SendKeyAltUpDown, so
                // activation without focus does nothing.
                if (box.IsKeyboardFocusWithin)
                {
                    SendKeyAltUpDown(box);
                }
            }
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            PopupBaseEdit box = sender as PopupBaseEdit;

            if (box != null)
            {
                // After the popup closes, focus moves to the next control. Because nextDirection
                // is Wrapped, it goes back to the first control after the last one.
                box.MoveFocus(nextDirection);
                
            }
        }

        private void ComboBoxEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKey() == Key.Escape)
            {
                PopupBaseEdit box = sender as PopupBaseEdit;

                if (box != null)
                {
                    SendKeyAltUpDown(box);
                }

                // Marking Escape handled in the preview stage stops the window's KeyDown handler
                // from seeing it, so Escape inside a combo box does not close the dialog.
                e.Handled = true;
            }
        }

        private void CseRate_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus check skips value changes the user did not make, such as ones coming from
            // bindings.
            if (cseRate.IsKeyboardFocusWithin)
            {
                ContractCommission commission = Data;
                CurrencyData currency = e.NewValue as CurrencyData;
                if (currency == null)
                    currency = Usd.GetCurrency(); 
                commission.Rate = currency;
            }
        }

        private void CseRate_RightClick(object sender, EventArgs e)
        {
            // The currency dialog is centred on the cseRate editor and starts from the
            // commission's current currency description.
            WindowPosition windowPosition = GetWindowPosition(GetTargetRect(cseRate, 0, 0), WindowPositionType.CenterTarget);
            CurrencyDialog dialog = CurrencyDialogIniter.NewReferInstance(
                Data.Curr.ToDescription(), currencyRateGetter, windowPosition);

            dialog.ResetCurrencyRt();

            dialog.ShowDialog(() =>
            {
                // The lambda given to ShowDialog converts the dialog's CurrencyData to decimal and
                // stores it as the rate.
                Data.Rate = (decimal)((CurrencyData)dialog.Data);

            });
        }


        private void PseRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (pseRate.IsKeyboardFocusWithin)
            {
                // A non-double or null value becomes a null double?, which
                // Convert.ToDecimal(object) turns into 0, while 12.5 becomes 12.5m.
                Data.Rate = Convert.ToDecimal(e.NewValue as double?);
            }

        }
        #endregion
    }
}
