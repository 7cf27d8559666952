/*
 * Event handlers for the laytime and shipment card sections and the paid grid of the freight SOA
 * editor. Each handler reads the edited laytime from the sender's data context or from the grid's
 * current item, then passes the change to ViewModel. Card expansion is held by the card view
 * rather than the view model, so laytime add and delete run inside KeepLaytimeCardExpanded to
 * carry each card's expanded state across the rebuild of LaytimeViewItems. The shipment handlers
 * mirror the laytime ones, and both import buttons share Import, which a flag switches between
 * shipment and laytime.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Portal.Voyage;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Types;
using DevExpress.Xpf.Grid;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    public partial class FreightSoaEditControl : UserControl
    {
        /// <summary>
        /// Closing the bill of lading date popup re-evaluates whether saving is allowed and marks
        /// the event handled.
        /// </summary>
        private void DeBlDate_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            NotifyCanSaveChanged();
            e.Handled = true;
        }

        private void BtnImportLaytime_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            Import(false);
        }

        private void BtnAddLaytime_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The add runs inside the expansion-preserving wrapper so existing cards keep their
            // state. The view then scrolls to the end and makes the last view item current.
            this.KeepLaytimeCardExpanded(() =>
            {
                ViewModel.AddLaytime();
            });
            svLaytime.ScrollToBottom();
            gcLaytime.CurrentItem = ViewModel.LaytimeViewItems.Last();
        }

        private void BtnExpandLaytime_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            cvLaytime.ExpandAllCards();
        }

        private void BtnCollapseLaytime_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            cvLaytime.CollapseAllCards();
        }

        private void DeleteLaytime(Types.Balancing.FreightSoa.FreightSoaLaytime laytime)
        {
            if (this.Confirm(Strings.Tramper_LaytimeDeleteConfirm))
            {
                this.KeepLaytimeCardExpanded(() => ViewModel.DeleteLaytime(laytime));
            }
        }

        /// <summary>
        /// Records each card's expanded state by row handle, runs the action, then reapplies the
        /// states by matching each item's ToLaytime() result against the snapshot. A view item with
        /// no match in the snapshot gets the default tuple, whose laytime is null, so its card is
        /// expanded. SingleOrDefault throws if two snapshot entries match the same laytime.
        /// </summary>
        private void KeepLaytimeCardExpanded(Action action)
        {
            var previousExpandedComponents = new System.Collections.Generic.List<(bool expanded, Types.Balancing.FreightSoa.FreightSoaLaytime laytime)>();
            foreach (var viewItem in ViewModel.LaytimeViewItems)
            {
                // Cards are addressed by grid row handle, so the list index is converted first.
                int row = gcLaytime.GetRowHandleByListIndex(ViewModel.LaytimeViewItems.IndexOf(viewItem));
                bool expanded = cvLaytime.IsCardExpanded(row);
                previousExpandedComponents.Add((expanded, viewItem.ToLaytime()));
            }
            action();
            foreach (var viewItem in ViewModel.LaytimeViewItems)
            {
                var previousExpandedComponent = previousExpandedComponents.SingleOrDefault(item => item.laytime == viewItem.ToLaytime());
                // The row handle is looked up again after the action, because the item's list
                // index may have shifted.
                int row = gcLaytime.GetRowHandleByListIndex(ViewModel.LaytimeViewItems.IndexOf(viewItem));
                if (previousExpandedComponent.expanded || previousExpandedComponent.laytime == null)
                {
                    cvLaytime.ExpandCard(row);
                }
                else
                {
                    cvLaytime.CollapseCard(row);
                }
            }
        }

        /// <summary>
        /// Opens the laytime window for the current card by taking the port item at the same index
        /// in a voyage built by ToVoyage. This relies on the voyage having one port item per
        /// laytime view item, in the same order.
        /// </summary>
        private void BtnLaytime_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = gcLaytime.CurrentItem as FreightSoaLaytimeViewItem;
            if (item == null) return;
            var r = ViewModel.ToVoyage();
            var portItems = r.Voyage.PortItems;
            var portItem = portItems[ViewModel.LaytimeViewItems.IndexOf(item)];
            int index = portItems.IndexOf(portItem);
            var position = window.GetPosition(WindowStartupLocation.CenterOwner);

            var laytimeWindow = new LaytimeWindow(null, r, index,
                position, null, null, true);
            // The window opens read-only when the view model is not editable. After it closes, its
            // data is written back through SaveLaytimeSection.
            laytimeWindow.ShowWindow(ViewModel.IsEditable == false);

            laytimeWindow.WhenClosed(() => ViewModel.SaveLaytimeSection(laytimeWindow));
        }

        /// <summary>
        /// Both element kinds are checked because FrameworkElement and FrameworkContentElement each
        /// define DataContext separately. Any other sender, or a data context that is not a laytime
        /// view item, yields null.
        /// </summary>
        private Types.Balancing.FreightSoa.FreightSoaLaytime GetComponentLaytime(object sender)
        {
            if (sender is FrameworkElement element &&
                element.DataContext is FreightSoaLaytimeViewItem laytimeViewItem)
                return laytimeViewItem.ToLaytime();
            if (sender is FrameworkContentElement contentElement &&
                contentElement.DataContext is FreightSoaLaytimeViewItem laytimeViewItem2)
                return laytimeViewItem2.ToLaytime();
            return null;
        }

        /// <summary>
        /// Handles only Tab and Enter on elements bound to a laytime view item. The element's name
        /// decides whether focus moves to the element in its Tag, stays on the element, or the key
        /// is forwarded.
        /// </summary>
        private void PLaytimeItem_KeyDown(object sender, KeyEventArgs e)
        {
            var element = e.Source as FrameworkElement;
            if (element == null) return;
            var item = element.DataContext as FreightSoaLaytimeViewItem;
            if (item == null) return;
            if (e.Key != Key.Tab && e.Key != Key.Enter) return;

            if (element.Name == Strings.Tramper_CommentOnlyHint || element is PortEdit)
            {
                // When the amount is disabled, both navigation targets are the element itself.
                if (item.IsAmountEnabled)
                    element.NavigateByKey(e, element.Tag as UIElement, null);
                else
                    element.NavigateByKey(e, element, element);
                return;
            }
            if (element.Name == Strings.Tramper_PersLaytimeDeleteConfirm || element.Name == "ElementName3")
            {
                // When the time is not editable, the key navigates using the Tag element instead
                // of being forwarded.
                if (item.IsTimeEditable)
                    element.ForwardKey(e);
                else
                    element.NavigateByKey(e, null, element.Tag as UIElement);
                return;
            }
            if (element.Name == "ElementName4" || element.Name == "ElementName5")
                element.NavigateByKey(e, null, element.Tag as UIElement);
            else
                element.ForwardKey(e);
        }

        private void PeLaytime_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var port = e.NewValue as IPort;
            if (port == null) return;

            // Any port that is not a CustomPort first calls RevertVoyage(null), and every non-null
            // port is then reported to the view model. A null new value is ignored here, because
            // removal arrives through PortDeleting.
            switch (port)
            {
                case CustomPort _:
                    break;
                default:
                    RevertVoyage(null);
                    break;
            }

            ViewModel.PortChanged(GetComponentLaytime(sender), port);
        }

        private void PeLaytime_PortDeleting(object sender, EventArgs e)
        {
            // Deleting the port is reported as a change to a null port.
            ViewModel.PortChanged(GetComponentLaytime(sender), null);
        }

        private void CbeLaytimeType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var cbe = sender as DevExpress.Xpf.Editors.ComboBoxEdit;
            // Changes raised while the combo box lacks keyboard focus are ignored, so only user
            // edits reach the view model. The new value is cast directly to bool.
            if (cbe == null || cbe.IsKeyboardFocusWithin == false) return;
            ViewModel.LaytimeTypeChanged(GetComponentLaytime(cbe), (bool)e.NewValue);
        }

        private void SeLaytimeAmount_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var se = sender as DevExpress.Xpf.Editors.SpinEdit;
            // Only changes raised while the spin edit has keyboard focus are passed on.
            if (se == null || se.IsKeyboardFocusWithin == false) return;
            ViewModel.LaytimeAmountChanged(GetComponentLaytime(se), e.NewValue as double?);
        }

        private void SeLaytimeAmount_CustomDisplayText(object sender, DevExpress.Xpf.Editors.CustomDisplayTextEventArgs e)
        {
            var se = sender as DevExpress.Xpf.Editors.SpinEdit;
            if (se == null) return;
            var item = se.DataContext as FreightSoaLaytimeViewItem;
            if (item == null) return;
            // When the amount is disabled, the stored number is hidden and a fixed text is shown
            // in its place.
            if (item.IsAmountEnabled) return;
            e.DisplayText = Strings.Tramper_CountingDays_Ignored;
            e.Handled = true;
        }

        private void TvLaytimeBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The space-mark handler calls back with a visible column index, and focus moves to
            // that column.
            void onSpaceMarkKeyDown(int lastColumnVisibleIndex)
            {
                this.FocusVisibleColumn(sender, lastColumnVisibleIndex);
            }
            this.SpaceMarkPreviewKeyDownEditHandler(sender, e, onSpaceMarkKeyDown);
        }

        private void TvPaid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A delete-cell key clears the focused cell to null and refreshes the row. The handled
            // flag then skips the general edit-key handling.
            if (IsDeleteCellKey(e, tvPaid))
            {
                gcPaid.SetFocusedRowCellValue((GridColumn)gcPaid.CurrentColumn, null);
                gcPaid.RefreshRow(tvPaid.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Other edit keys go to HandleEditKeys, which receives callbacks to add a paid row
                // and to re-check whether saving is allowed.
                tvPaid.HandleEditKeys(e, () => AddPaidRow(), () => NotifyCanSaveChanged());
            }
        }

        private void TvPaid_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Any edit to a paid cell makes the view model drop its default paid laytime rows.
            ViewModel.RemoveDefaultPaidLaytimeRows();
        }

        // Shipment code

        private void BtnImportShipment_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            Import(true);
        }

        private void BtnAddShipment_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // AddShipment returns the new item, which becomes the grid's current item before the
            // view scrolls to the end.
            gcShipment.CurrentItem = ViewModel.AddShipment();
            svShipment.ScrollToBottom();
        }

        private void BtnExpandShipment_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            cvShipment.ExpandAllCards();
        }

        private void BtnCollapseShipment_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            cvShipment.CollapseAllCards();
        }

        /// <summary>
        /// Unlike laytime deletion, this does not preserve card expansion states.
        /// </summary>
        private void DeleteShipment(Types.Balancing.FreightSoa.FreightSoaShipment shipment)
        {
            if (this.Confirm(Strings.Tramper_ShipmentDeleteConfirm))
            {
                ViewModel.DeleteShipment(shipment);
            }
        }
    }
}
