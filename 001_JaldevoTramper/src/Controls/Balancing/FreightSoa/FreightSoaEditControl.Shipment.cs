/*
 * Connects the shipment-row editors of the freight statement editor to its view model. Each
 * handler finds the edited shipment through the sender's DataContext and passes the new value to a
 * matching view-model setter. Numeric and unit edits are forwarded only while the editor holds
 * keyboard focus. Port pickers either set a port or clear it with null. Enter and Tab keys are
 * routed to overloads that move focus to a target editor.
 */
namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Validation;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.LayoutControl;
    using Types;
    using Types.Balancing.FreightSoa;
    using ViewModel.Balancing.FreightSoa;
    using ViewModel.Portal.Balancing;
    using Jaldevo.Types;
    using Jaldevo;

    /// <summary>
    /// Interaction logic for FreightSoaEditControl.xaml
    /// </summary>
    public partial class FreightSoaEditControl : UserControl
    {
        #region Private Method

        /// <summary>
        /// Resolves the shipment a row editor is bound to, checking both FrameworkElement and
        /// FrameworkContentElement senders; returns null when the sender is neither or its
        /// DataContext is not a FreightSoaShipment.
        /// </summary>
        private FreightSoaShipment GetComponentShipment(object sender)
        {
            FrameworkElement sendingHandlingElement = sender as FrameworkElement;
            if (sendingHandlingElement != null)
            {
                return sendingHandlingElement.DataContext as FreightSoaShipment;
            }
            FrameworkContentElement sendingHandlingElementContent = sender as FrameworkContentElement;
            if (sendingHandlingElementContent != null)
            {
                return sendingHandlingElementContent.DataContext as FreightSoaShipment;
            }

            return null;
        }

        #endregion Private Method

        #region Event Handler

        private void PShipmentItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Only keys whose original source is a FrameworkElement are handled; other keys fall
            // through to default handling.
            if (e.OriginalSource is FrameworkElement element)
            {
                if (e.Key == Key.Enter || e.Key == Key.Tab)
                {
                    // The element's Tag holds the UIElement to move to; for this name it goes in
                    // as the third argument of the overload.
                    if (element.Name == StringTable2.StringResolver(333253)
                        && element.Tag is UIElement visualElement)
                    {
                        PShipmentItem_KeyDown(
                            element,
                            e,
                            visualElement,
                            null);
                        return;
                    }

                    // For these two names the Tag target goes in as the fourth argument instead,
                    // with the third left null.
                    if ((element.Name == StringTable2.StringResolver(333310)
                        || element.Name == StringTable2.StringResolver(333033))
                        && element.Tag is UIElement contentElement)
                    {
                        PShipmentItem_KeyDown(
                            element,
                            e,
                            null,
                            contentElement);
                        return;
                    }

                    // Any other Enter or Tab, or a matching name without a UIElement Tag, uses the
                    // two-argument overload.
                    PShipmentItem_KeyDown(element, e);
                }
            }
        }

        private void SeCargoQuantity_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus check means only edits made in this editor reach the view model; value
            // changes while it lacks keyboard focus are ignored.
            if (sender is SpinEdit sendingHandlerElement && sendingHandlerElement.IsKeyboardFocusWithin)
            {
                this.ViewModel.SetColumnActualCargoQuantity(
                    this.GetComponentShipment(sendingHandlerElement),
                    e.NewValue as double?);
            }
        }

        private void CbeCargoUnitType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is ComboBoxEdit sendingHandlerElement && sendingHandlerElement.IsKeyboardFocusWithin)
            {
                // A null or non-enum new value falls back to WeightMetricTonnes, so the setter
                // always gets a defined unit type.
                this.ViewModel.SetColumnActualCargoQuantityUnitType(
                    this.GetComponentShipment(sendingHandlerElement),
                    (VoyageCharterQuantityUnitType)(e.NewValue as VoyageCharterQuantityUnitType?
                    ?? VoyageCharterQuantityUnitType.WeightMetricTonnes));
            }
        }

        private void PeShipmentLoading_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null or non-port value returns here without touching the view model; clearing a
            // port goes through PortDeleting instead.
            if (!(e.NewValue is IPort port))
            {
                return;
            }

            // Choosing any port other than a CustomPort first resets the custom port to null,
            // before the view model gets the new port.
            if (!(port is CustomPort))
            {
                this.SetCustomPort(null);
            }

            this.ViewModel.SetColumnPortLoading(
                this.GetComponentShipment(sender),
                port);
        }

        private void PeShipmentLoading_PortDeleting(object sender, EventArgs e)
        {
            // Deleting the port passes null, clearing the shipment's loading port.
            this.ViewModel.SetColumnPortLoading(
                this.GetComponentShipment(sender),
                null);
        }

        private void PeShipmentDischarging_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(e.NewValue is IPort port))
            {
                return;
            }

            if (!(port is CustomPort))
            {
                this.SetCustomPort(null);
            }

            // Follows the same steps as the loading-port handler, but sets the discharging port.
            this.ViewModel.SetColumnPortDischarging(
                this.GetComponentShipment(sender),
                port);
        }

        private void PeShipmentDischarging_PortDeleting(object sender, EventArgs e)
        {
            // Clears the shipment's discharging port by passing null.
            this.ViewModel.SetColumnPortDischarging(
                this.GetComponentShipment(sender),
                null);
        }

        private void SeUnitFreight_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Forwarded only under keyboard focus, like the cargo quantity editor; a non-double
            // value reaches the setter as null.
            if (sender is SpinEdit sendingHandlerElement && sendingHandlerElement.IsKeyboardFocusWithin)
            {
                this.ViewModel.SetColumnUnitFreight(
                    this.GetComponentShipment(sendingHandlerElement),
                    e.NewValue as double?);
            }
        }

        private void SeFreightVatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is SpinEdit sendingHandlerElement && sendingHandlerElement.IsKeyboardFocusWithin)
            {
                this.ViewModel.SetColumnFreightVatRate(
                    this.GetComponentShipment(sendingHandlerElement),
                    e.NewValue as double?);
            }
        }

        private void SeFreightAddCommRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is SpinEdit sendingHandlerElement && sendingHandlerElement.IsKeyboardFocusWithin)
            {
                this.ViewModel.SetColumnAdditionalComm(
                    this.GetComponentShipment(sendingHandlerElement),
                    e.NewValue as double?);
            }
        }

        private void TvShipmentBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A fresh context per key press holds this control and the sender, so its
            // OnPortIndexChanged callback can use them when FocusOnNextEditor calls it.
            PortIndexChangedContext localViewModel = new PortIndexChangedContext();

            localViewModel.Owner = this;
            localViewModel.sender = sender;
            this.FocusOnNextEditor(localViewModel.sender, e, localViewModel.OnPortIndexChanged);
        }

        #endregion Event Handler
    }
}
