using System;
using System.Windows;
using System.Windows.Data;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The helpers of the freight statement detail control that its code-behind calls and does not hold.
    /// </summary>
    public partial class FreightSoaInvoiceDetailControl
    {
        /// <summary>
        /// The shipment, laytime and detention card views show each item in its card control.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            cvShipment.CardTemplate = CreateCardTemplate(typeof(FreightSoaShipmentCardControl));
            cvLaytime.CardTemplate = CreateCardTemplate(typeof(FreightSoaLaytimeCardControl));
            cvDetention.CardTemplate = CreateCardTemplate(typeof(FreightSoaDetentionCardControl));
        }

        /// <summary>
        /// A payment date or amount entered works the invoice's balance out again.
        /// </summary>
        private void TvPayment_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel.ApplyPayment();

        /// <summary>
        /// A card of the given control over the card's data item (its Row).
        /// </summary>
        private DataTemplate CreateCardTemplate(Type cardControlType)
        {
            var card = new FrameworkElementFactory(cardControlType);
            card.SetBinding(DataContextProperty, new Binding("Row"));
            card.AddHandler(LoadedEvent, new RoutedEventHandler(Card_Loaded));
            return new DataTemplate { VisualTree = card };
        }

        /// <summary>
        /// Subscribes the card's events once, though a card is loaded again each time it is shown; a
        /// broker's name the cards' account editors take is checked against the statement's accounts
        /// as the header editors' is.
        /// </summary>
        private void Card_Loaded(object sender, RoutedEventArgs e)
        {
            switch (sender)
            {
                case FreightSoaShipmentCardControl ccShipment:
                    ccShipment.ValueChanged -= CcShipment_ValueChanged;
                    ccShipment.ValueChanged += CcShipment_ValueChanged;
                    ccShipment.ShipmentFreightVatRateChanged -= CcShipment_ShipmentFreightVatRateChanged;
                    ccShipment.ShipmentFreightVatRateChanged += CcShipment_ShipmentFreightVatRateChanged;
                    ccShipment.ShipmentAddCommRateChanged -= CcShipment_ShipmentAddCommRateChanged;
                    ccShipment.ShipmentAddCommRateChanged += CcShipment_ShipmentAddCommRateChanged;
                    ccShipment.ApplyDuplicatedCargoesId -= CargoEdit_ApplyDuplicatedCargoesId;
                    ccShipment.ApplyDuplicatedCargoesId += CargoEdit_ApplyDuplicatedCargoesId;
                    ccShipment.IsExistDuplicatedCargoNames -= CargoEdit_IsExistDuplicatedCargoNames;
                    ccShipment.IsExistDuplicatedCargoNames += CargoEdit_IsExistDuplicatedCargoNames;
                    ccShipment.ApplyDuplicatedAccountsId -= AccountEdit_ApplyDuplicatedAccountsId;
                    ccShipment.ApplyDuplicatedAccountsId += AccountEdit_ApplyDuplicatedAccountsId;
                    ccShipment.IsExistDuplicatedAccountNames -= AccountEdit_IsExistDuplicatedAccountNames;
                    ccShipment.IsExistDuplicatedAccountNames += AccountEdit_IsExistDuplicatedAccountNames;
                    break;
                case FreightSoaLaytimeCardControl ccLaytime:
                    ccLaytime.ValueChanged -= CcLaytime_ValueChanged;
                    ccLaytime.ValueChanged += CcLaytime_ValueChanged;
                    ccLaytime.LaytimeButtonClick -= CcLaytime_LaytimeButtonClick;
                    ccLaytime.LaytimeButtonClick += CcLaytime_LaytimeButtonClick;
                    ccLaytime.ApplyDuplicatedAccountsId -= AccountEdit_ApplyDuplicatedAccountsId;
                    ccLaytime.ApplyDuplicatedAccountsId += AccountEdit_ApplyDuplicatedAccountsId;
                    ccLaytime.IsExistDuplicatedAccountNames -= AccountEdit_IsExistDuplicatedAccountNames;
                    ccLaytime.IsExistDuplicatedAccountNames += AccountEdit_IsExistDuplicatedAccountNames;
                    break;
                case FreightSoaDetentionCardControl ccDetention:
                    ccDetention.ValueChanged -= CcDetention_ValueChanged;
                    ccDetention.ValueChanged += CcDetention_ValueChanged;
                    break;
            }
        }

        /// <summary>
        /// Takes an edited rate cell into the other item: the amount itself in Amount mode, the rate otherwise.
        /// </summary>
        private static void SetOtherRateCellValue(SoaOther row, GridColumnDataEventArgs e)
        {
            if (!double.TryParse(e.Value?.ToString(), out var value))
                return;
            if (row.InputMode == SoaOtherRateInputMode.Amount)
                row.Amount = value;
            row.Rate = value;
        }

        /// <summary>
        /// The width the current tab needs beyond what it is shown in.
        /// </summary>
        public double ExtraWidth => GetScrollableWidth();

        public void ReBuildViewItems(FreightSoaInvoiceViewType type) => ChangeTabItem(type);

        /// <summary>
        /// Shows the general tab and focuses its first editor.
        /// </summary>
        public void SetFocusToBalanceCurrency()
        {
            tcTab.SelectedItem = tiGeneral;
            FocusTabFirstElement();
        }
    }
}
