/*
 * Decides how the installment grid of the voyage charter contract window looks and what it lets
 * the user do, based on whether each installment carries a LaytimeId. A party role change is
 * passed to the owner or charterer setter. The cell appearance handler paints cells with
 * calculatedBrush when a LaytimeId exists and blockedBrush on some columns when it does not. The
 * toolbar check allows commands on the current cell by row and column.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter
    {
        #region Events
        /// <summary>
        /// Any role other than ShipOwner goes to SetCharterer.
        /// </summary>
        void ApplyPartyRole(PartyRoleChangedEventArgs e)
        {
            if (e.Party.Role == PartyRole.ShipOwner)
            {
                SetShipOwner(e);
            }
            else
            {
                SetCharterer(e);
            }
        }

        /// <summary>
        /// Leaving Handled false keeps the grid's default look, as happens for every Progress cell.
        /// Example: a row with null LaytimeId gets blockedBrush on Vessel and Contracts and default
        /// styling on Commenced, Completed and other columns.
        /// </summary>
        void GridControlCustomApperance(ContractInstallmentItem item, CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcInstallmentNo)
            {
                e.Result = Brushes.Transparent;
                e.Handled = true;
                return;
            }

            if (e.Column == gcInstallmentCommenced || e.Column == gcInstallmentCompleted)
            {
                var val = item.LaytimeId;
                if (val != null)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
            else if (e.Column == gcInstallmentProgress)
            {
            }
            else if (e.Column == gcInstallmentVessel)
            {
                // Unlike most branches, Vessel cells are handled on every row.
                e.Result = item.LaytimeId != null ? calculatedBrush : blockedBrush;
                e.Handled = true;
            }
            else if (e.Column == gcInstallmentContracts)
            {
                var val = item.LaytimeId;
                if (val != null)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
                else
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
            }
            else
            {
                var val = item.LaytimeId;
                if (val == null) return;

                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns false when no installment row is current.
        /// </summary>
        bool CanExcuteToolBarCommand()
        {
            ContractInstallmentItem item = this.gInstallment.CurrentItem as ContractInstallmentItem;
            if (item == null) return false;

            // Each case ignores the cast value and compares CurrentColumn by reference in its when
            // guard.
            switch ((this.gInstallment.CurrentColumn as DevExpress.Xpf.Grid.ColumnBase))
            {
                case var _ when this.gInstallment.CurrentColumn == this.gcInstallmentCommenced:
                    {
                        // Commenced and Completed are only editable while no laytime is linked.
                        return item.LaytimeId == null;
                    }
                case var _ when this.gInstallment.CurrentColumn == this.gcInstallmentCompleted:
                    {
                        return item.LaytimeId == null;
                    }
                case var _ when this.gInstallment.CurrentColumn == this.gcInstallmentLayDate
                   || this.gInstallment.CurrentColumn == this.gcInstallmentCancelDate
                   || this.gInstallment.CurrentColumn == this.gcInstallmentNominationFrom
                   || this.gInstallment.CurrentColumn == this.gcInstallmentNominationTo
                   || this.gInstallment.CurrentColumn == this.gcInstallmentQuantity:
                    {
                        return true;
                    }
            }
            // Reached for any column not listed, such as Vessel or Progress.
            return false;
        }
        #endregion
    }
}
