/*
 * Drives the port section grid of the voyage charter contract window. It hides rows flagged as
 * having no instructions and turns laytime, detention, freight tax and liner term values into
 * display text with units. It also tunes cell backgrounds, button order and keyboard shortcuts and
 * navigation, and opens the liner term template editor from a cell button. The static factories
 * build a view model, let a caller-supplied action set its starting values, and construct the
 * window, disposing the view model if that fails. Refreshing the related contract asks for
 * confirmation when liner term rows have changed, and adding a cargo row is capped by the detail
 * type's cargo limit.
 */
using DevExpress.Data;
using DevExpress.Mvvm.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Mvvm.Utils;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.PortalListItems;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Contract.ExchangeRates;
using Jaldevo.Tramper.Types.Etss;
using Jaldevo.Tramper.Types.Extensions;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModels.Contract;
using Jaldevo.Tramper.Windows.Helper;
using JaldevoApp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Interaction logic for VoyageCharterContract.xaml
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter
    {
        private void BtnLinerTermTemplate_Click(object sender, RoutedEventArgs e)
        {
            // Walks from the clicked button to its ButtonInfo parent, then to the grid cell data
            // and then to the port row. If any step has an unexpected type the click does nothing,
            // so the template window is only loaded for a real ContractPortItem row.
            if (sender is not Button button) return;
            if (button.Parent is not ButtonInfo buttonInfo) return;
            if (buttonInfo.DataContext is not EditGridCellData gridCellData) return;
            if (gridCellData.Row is not ContractPortItem contractPortItem) return;

            ContractLinerTermTemplateWindow.CommonCall.Load(ViewModel, contractPortItem);
        }

        private void GPortSection_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The cast assumes every list row is a ContractPortItem. Setting Handled makes the
            // grid use this visibility, so rows whose NoInstructions is true are hidden.
            ContractPortItem item = (ContractPortItem)gPortSection.GetRowByListIndex(e.ListSourceRowIndex);
            e.Visible = item.NoInstructions == false;
            e.Handled = true;
        }

        private void GPortSection_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Laytime column: a row with no port shows empty text, and infinite laytime shows the
            // Infinite string instead of a number.
            if (e.Column == gcLaytime)
            {
                if (e.Row is not ContractPortItem contractPortItem) return;
                ContractPortItem port = contractPortItem;
                ContractLaytime laytime = port.Laytime;

                if (port.PortId == null)
                {
                    e.Value = string.Empty;
                    return;
                }

                if (laytime.IsInfinite)
                {
                    e.Value = Strings.Infinite;
                    return;
                }
                else
                {
                    // When both the allowed time and its unit are set, the amount is shown
                    // followed by the friendly name of that unit.
                    if (laytime.AllowedTime != null && laytime.AllowedTimeType != null)
                    {
                        e.Value = $"{ViewModel.GetCurrencyText(laytime.AllowedTime, true)}" +
                            $" {$"{laytime.AllowedTimeType}".ToFriendlyEnumString(true)}";

                        return;
                    }
                    else
                    {
                        // Otherwise the value is shown in days: an Hours unit keeps the amount as
                        // is, and any other case divides it by 24. For example, an AllowedTime of
                        // 48 with no unit set shows as 2 days.
                        var currencyAmount = laytime.AllowedTimeType == Jaldevo.Types.TimeUnitType.Hours
                            ? laytime.AllowedTime
                            : laytime.AllowedTime / 24;

                        e.Value = ViewModel.GetCurrencyText(currencyAmount) +
                           $" {$"{Jaldevo.Types.TimeUnitType.Days}".ToFriendlyEnumString(true)}";

                        return;
                    }
                }
            }

            if (e.Column == gcDetention)
            {
                if (e.Row is not ContractPortItem contractPortItem) return;
                ContractPortItem port = contractPortItem;
                ContractDetention detention = port.Detention;

                if (port.PortId == null)
                {
                    e.Value = string.Empty;
                    return;
                }

                // Detention: a percent type shows the rate right-aligned with a percent label, and
                // any other type shows the amount per day. A missing rate or amount leaves the
                // cell empty.
                if (detention.ComType == CommissionType.Percent)
                {
                    string result = detention.DetRate.HasValue
                        ? ViewModel.GetCurrencyText(detention.DetRate, firstAlignRight: true) +
                            $" {$"{CommissionRateType.Percent}".ToFriendlyEnumString(true)}"
                        : string.Empty;
                    e.Value = result;
                }
                else
                {
                    e.Value = detention.DetAmount.HasValue
                        ? ViewModel.GetCurrencyText(detention.DetAmount) +
                            $" {$"{VoyageCharterQuantityUnitType.PerDay}".ToFriendlyEnumString(true)}"
                        : string.Empty;
                }
                return;
            }

            if (e.Column == gcFrtTax)
            {
                if (e.Row is not ContractPortItem contractPortItem) return;
                ContractPortItem port = contractPortItem;
                ContractCommission frtTax = port.FrtTax;

                if (port.PortId == null)
                {
                    e.Value = string.Empty;
                    return;
                }

                // Freight tax: a percent type shows ComRate with a percent label. Any other type
                // shows the same ComRate followed by the label of its own ComRateType. A missing
                // rate gives empty text.
                if (frtTax.ComType == CommissionType.Percent)
                {
                    e.Value = frtTax.ComRate.HasValue
                        ? ViewModel.GetCurrencyText(frtTax.ComRate, firstAlignRight: true) +
                            $" {$"{CommissionRateType.Percent}".ToFriendlyEnumString(true)}"
                        : string.Empty;
                }
                else
                {
                    e.Value = frtTax.ComRate.HasValue
                        ? ViewModel.GetCurrencyText(frtTax.ComRate) + $" {frtTax.ComRateType.ToFriendlyEnumString(true)}"
                        : string.Empty;
                }
                return;
            }

            if (e.Column == gcLinerTerm)
            {
                if (e.Row is not ContractPortItem contractPortItem) return;
                ContractPortItem port = contractPortItem;
                ContractCommission linerTerm = port.LinerTerm;

                if (port.PortId == null)
                {
                    e.Value = string.Empty;
                    return;
                }

                // Liner term in percent shows the rate right-aligned with a percent label, like
                // detention and freight tax.
                if (linerTerm.ComType == CommissionType.Percent)
                {
                    e.Value = linerTerm.ComRate.HasValue
                        ? ViewModel.GetCurrencyText(linerTerm.ComRate, firstAlignRight: true) +
                            $" {$"{CommissionRateType.Percent}".ToFriendlyEnumString(true)}"
                        : string.Empty;

                    return;
                }
                else
                {
                    bool isChanged = true;
                    // A non-percent liner term takes its unit from the cargo quantity row whose Id
                    // matches the port's CargoItemId. If no row matches, the unit is null.
                    var charterQuantity = ViewModel.ContractVm.CargoSection.QuantityItemSource
                                .FirstOrDefault(f => f.Id == port.CargoItemId);
                    VoyageCharterQuantityUnitType? quantityUnitType =
                       charterQuantity?.Unit;
                    isChanged = quantityUnitType == VoyageCharterQuantityUnitType.Mt;
                    // The fallback passed to ToEnumRequired is Ton when the cargo unit is Mt.
                    // Otherwise it is the cargo unit itself, or the enum's default when no cargo
                    // row matched.
                    VoyageCharterQuantityUnitType unit = ($"{quantityUnitType}").ToEnumRequired<VoyageCharterQuantityUnitType>(isChanged ? VoyageCharterQuantityUnitType.Ton : quantityUnitType.GetValueOrDefault());

                    e.Value = linerTerm.ComRate.HasValue
                        ? ViewModel.GetCurrencyText(linerTerm.ComRate) + $" {CommissionRateType.PerUnit.ToFriendlyEnumString()}/{unit}"
                        : string.Empty;
                    return;
                }
            }
        }

        private void TvPortSection_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background property is customized; every other cell property keeps the
            // grid's own appearance.
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            // A focused row keeps the grid's focus highlight while the grid has keyboard focus,
            // unless another handler already handled the event.
            if (e.RowSelectionState == SelectionState.Focused
                && e.Handled == false
                && gPortSection.IsKeyboardFocusWithin)
            {
                return;
            }

            ApplyPortSectionCellBackground(e);
        }

        private void PortSectionPortInfoEdit_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is not PortInfoEdit portInfoEdit)
            {
                return;
            }

            // Moves the PortEditButton to the end of the editor's button list so it appears last.
            // If the button is absent or already last, the collection is left untouched, so
            // repeated Loaded events do not remove and re-add it.
            var portEditButton = portInfoEdit.Buttons
                                             .OfType<PortEditButton>()
                                             .FirstOrDefault();

            if (portEditButton == null)
            {
                return;
            }

            if (portInfoEdit.Buttons[portInfoEdit.Buttons.Count - 1] == portEditButton)
            {
                return;
            }

            portInfoEdit.Buttons.Remove(portEditButton);
            portInfoEdit.Buttons.Add(portEditButton);
        }

        private void TvPortSection_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space opens the liner term formula popup. F2 is kept out of the other shortcuts:
            // tilde resets the column layout and D applies cargo section data.
            if (e.Key == Key.Space)
            {
                ShowLinerTermFormulaPopup(e);
            }
            else if (e.Key != Key.F2)
            {
                if (e.Key == Key.OemTilde || e.Key == Key.Oem3)
                {
                    ResetPortSectionColumnLayout(e);
                }
                else if (e.Key == Key.D)
                {
                    UpdateDataForUtilizingCargoSectionData(e);
                }
            }

            // When a shortcut handler marked the key as handled, no focus movement is attempted.
            if (e.Handled)
            {
                return;
            }

            // For single cargo detail, the cargo grid and the brokerage grid are passed as the
            // focus targets.
            if (ViewModel.ContractVm.Contract.CargoDetailType == ContractCargoDetailType.Single)
            {
                FocusMoveHelper.MoveFocus(tvPortSection, e, gCargoSection, gBrokerage);
                return;
            }

            // With more than one cargo, the second target is the lay date editor for spot
            // contracts and the period-from editor for any other detail type.
            UIElement currentControl = (ViewModel.ContractVm.DetailType == ContractDetailType.Spot)
                ? dteLayDate
                : dtePeriodFrom;

            FocusMoveHelper.MoveFocus(tvPortSection, e, gCargoSection, currentControl);
        }

        private void GPortSection_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // A new row list is run through the port filter again, so rows flagged with
            // NoInstructions stay hidden after the source changes.
            RefreshPortSectionFilter();
        }

        public static VoyageCharterContractWindow Load(int contractId, OpenType openType, WindowPosition windowPosition)
        {
            // Opens an existing contract: the view model receives the contract id and open type
            // before the window is built.
            return VoyageCharterContractWindow.CreateWindow(windowPosition,
                (vm) =>
                {
                    vm.ContractId = contractId;
                    vm.OpenType = openType;
                });
        }

        public static VoyageCharterContractWindow CreateNew(ContractDetailType detailType, WindowPosition windowPosition)
        {
            // Starts a blank contract window whose view model only has its detail type preset.
            return VoyageCharterContractWindow.CreateWindow(windowPosition,
                (vm) =>
                {
                    vm.DetailType = detailType;
                });
        }

        public static VoyageCharterContractWindow CreateNew(VoyageCharterContract contract, VoyageCharterContractStatus status, WindowPosition windowPosition, ContractInfo relatedContract = null)
        {
            // Builds a window around a supplied contract object with its status and an optional
            // related contract, which stays null when omitted.
            return VoyageCharterContractWindow.CreateWindow(windowPosition,
                (vm) =>
                {
                    vm.Contract = contract;
                    vm.RelatedContract = relatedContract;
                    vm.Status = status;
                });
        }

        private static VoyageCharterContractWindow CreateWindow(WindowPosition windowPosition, Action<VoyageCharterContractVM> initialize)
        {
            // Shared by all factories. The view model is created first and handed to the
            // initialize action, then to the window constructor.
            var viewModel = new VoyageCharterContractVM();
            try
            {
                initialize(viewModel);
                return new VoyageCharterContractWindow(viewModel, windowPosition);
            }
            catch
            {
                // If initialization or window construction throws, the view model is disposed
                // before the exception is rethrown, so it does not outlive the failed window. On
                // success it is passed to the window and not disposed here.
                viewModel.Dispose();
                throw;
            }
        }

        private void CcpcCharterParty_RelatedContractRefreshClick(object sender, EventArgs e)
        {
            // Refreshing from the related contract would drop edited liner term rows, so the user
            // must confirm. Answering no leaves the contract unchanged.
            if (this.ViewModel.HasChangedLinerTermRowData())
            {
                if(Win.YesNoWarning(this, Strings.LinerTermWillBeLost) == false)
                {
                    return;
                }
            }

            this.ViewModel.RelatedContractRefresh();
        }

        private void CcpcCharterParty_RelatedContractAddRowClick(object sender, EventArgs e)
        {
            // A negative index means there is no new row, so nothing is adjusted.
            var newRowIndex = this.ccpcCharterParty.NewRowIndex;

            if (newRowIndex < 0)
            {
                return;
            }

            // Indexes at or above the detail type's cargo limit are ignored. For example, with a
            // limit of 5, a new row index of 5 leaves the cargo section's page size unchanged,
            // while an index of 4 updates it.
            if (newRowIndex >= this.ViewModel.DetailType.GetNumberOfCargoesLimit())
            {
                return;
            }

            this.ViewModel.SetMaximumPageSizeOfCargoSection(newRowIndex);
        }
    }
}
