/*
 * Code-behind for a hire SOA invoice detail control that forwards user edits to the view model
 * exposed by ucHireSoaDetail. Those edits come from two radio buttons, several percent spin edits,
 * a combo box and two bunker grids (the Bod execution grid and the Bor return grid). Most
 * value-change handlers ignore events from editors that are not loaded yet, so changes raised
 * while the control is being built do not reach the view model. Enter and Escape handling passes
 * two callbacks to helper extension methods, and those callbacks end editing or move editing into
 * the other bunker grid or a consumable editor. The grids' preview key handlers run shortcut
 * commands only when IsTvWellControlKeyDown returns true, and otherwise fall back to generic key
 * processing.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System.Windows.Threading;
using Jaldevo.Model;
using Jaldevo.Types;
using Jaldevo.App.Controls;
using Jaldevo.App.Helpers;

namespace Jaldevo.Tramper.Controls.Balancing.Soa {
    /// <summary>
    /// HireSoaInvoiceDetailControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        BaseWindow window;

        #region Event

        public event EventHandler<HireSoaOperationSelctedEventArgs> OperationSelected;

        #endregion

        #region Bunker Section - Bunker & Consumable & Consumption


        #region BunkerType RodioButton Event

        /// <summary>
        /// Maps rbConsumed to HireSoaBunkerType.Execution and rbConsumable to
        /// HireSoaBunkerType.Consumable. Any other sender, a non-RadioButton sender or a button
        /// that is not loaded yet leaves the view model unchanged.
        /// </summary>
        private void BunkerTypeRodioButton_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            RadioButton theRadioButton = sender as RadioButton;

            if (theRadioButton == null) return;
            if (!theRadioButton.IsLoaded) return;

            if (theRadioButton == rbConsumed) ucHireSoaDetail.ViewModel.UpdateBunker(HireSoaBunkerType.Execution);
            else if (theRadioButton == rbConsumable) ucHireSoaDetail.ViewModel.UpdateBunker(HireSoaBunkerType.Consumable);
        }

        #endregion

        #region BunkerVatRateEdit Custing

        /// <summary>
        /// The execution and return VAT editors share UpdateBodVatRate, and only the flag tells
        /// them apart: true for seBodVatRate, false for seBorVatRate. The cast "as double?" passes
        /// null to the view model when the new value is empty or not a double.
        /// </summary>
        private void BunkerVatRateEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var senderVatRateEdit = sender as PercentSpinEdit;

            if (senderVatRateEdit == null) return;
            if (!senderVatRateEdit.IsLoaded) return;

            // execution
            if (senderVatRateEdit == seBodVatRate) ucHireSoaDetail.ViewModel.UpdateBodVatRate(e.NewValue as double?, true);
            // Return Bunker
            else if (senderVatRateEdit == seBorVatRate) ucHireSoaDetail.ViewModel.UpdateBodVatRate(e.NewValue as double?, false);
            // Consumable
            else if (senderVatRateEdit == seBunkerConsumableVatRate) ucHireSoaDetail.ViewModel.UpdateBunkerConsumableVatRate(e.NewValue as double?);
        }

        /// <summary>
        /// Only Enter and Escape are handled; other keys pass through untouched. For each editor
        /// two callbacks are handed to ProcessPercentSpinEditKeyDown, which decides which of them
        /// runs. They either end editing in a grid or start editing in the next grid.
        /// </summary>
        private void BunkerVatRateEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Escape)
            {
                if ((sender as PercentSpinEdit) == seBodVatRate)
                {
                    seBodVatRate.ProcessPercentSpinEditKeyDown(e, () =>
                    {
                        tvBodBunker.EditTerminate();
                    }, () =>
                    {
                        tvBorBunker.EditStart();
                    });
                }
                else if ((sender as PercentSpinEdit) == seBorVatRate)
                {
                    seBorVatRate.ProcessPercentSpinEditKeyDown(e, () =>
                    {
                        tvBorBunker.EditTerminate();
                    }, () =>
                    {
                        tvBodBunker.EditStart();
                    });
                }
                // Consumable
                else if ((sender as PercentSpinEdit) == seBunkerConsumableVatRate)
                {
                    // In Consumption mode both callbacks start editing seBunkerConsumableLumpsum,
                    // so either key moves into the lump-sum editor. In every other bunker type
                    // they end or start editing in the consumable grid instead.
                    if (ucHireSoaDetail.ViewModel.BunkerType == HireSoaBunkerType.Consumption)
                    {
                        seBunkerConsumableVatRate.ProcessPercentSpinEditKeyDown(e, () =>
                        {
                            seBunkerConsumableLumpsum.EditStart();
                        }, () =>
                        {
                            seBunkerConsumableLumpsum.EditStart();
                        });
                    }
                    else
                    {
                        seBunkerConsumableVatRate.ProcessPercentSpinEditKeyDown(e, () =>
                        {
                            tvBunkerConsumable.EditTerminate();
                        }, () =>
                        {
                            tvBunkerConsumable.EditStart();
                        });
                    }
                }
            }
        }

        #endregion

        #region BbTypeCombobox Edit

        /// <summary>
        /// Writes BunkerBorType only when the combo box is loaded and the new value is a
        /// HireSoaBunkerBorType. A null or differently typed value is ignored, so the view model
        /// keeps its previous type.
        /// </summary>
        private void CbeBorType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            if (!cbeBorType.IsLoaded) return;

            if (e.NewValue == null) return;
            if (!(e.NewValue is HireSoaBunkerBorType)) return;

            HireSoaBunkerBorType borType = (HireSoaBunkerBorType)e.NewValue;

            ucHireSoaDetail.ViewModel.BunkerBorType = borType;
        }

        /// <summary>
        /// Uses the same callback pair as seBodVatRate: end editing in the Bod grid, or start
        /// editing in the Bor grid.
        /// </summary>
        private void CbeBorType_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter || key == Key.Escape)
            {
                cbeBorType.ProcessComboBoxEditKeyDown(e, () =>
                {
                    tvBodBunker.EditTerminate();
                }, () =>
                {
                    tvBorBunker.EditStart();
                });
            }
        }

        #endregion

        #region Execution TableView Event

        // PreView KeyDown
        private void TvBodBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut keys apply only when IsTvWellControlKeyDown accepts the key for this view
            // and the BunkerBodDetail data. Of these keys, only R marks the event handled here,
            // which stops the generic processing below. After the other shortcuts, the fallback
            // still runs unless e.Handled was set by a called method.
            if (IsTvWellControlKeyDown(e, tvBodBunker, ucHireSoaDetail.ViewModel.BunkerBodDetail))
            {
                switch (e.Key)
                {
                    // btnNew - Keyboard : Ins
                    case Key.Insert:
                        tvBodBunker.AddNewRow();
                        break;
                    // btnImport
                    case Key.I:
                        ucHireSoaDetail.ViewModel.ImportBodBunker();
                        break;
                    // btnRemoveRow - Keyboard : Ctrl + Del
                    case Key.Delete:
                        gcBodBunker.DeleteSelectedRows();
                        break;
                    // btnWizard
                    case Key.W:
                        gcBodBunker.ProcessBunkerWizard(ucHireSoaDetail.ViewModel.ShipData, ucHireSoaDetail.ViewModel.CpDate);
                        break;
                    // btnCopyUpPreview - Keyboard : Ctrl + Up
                    case Key.R:
                        e.Handled = true;
                        break;
                        
                }
            }

            // Runs the grid's generic key handling, with callbacks that end or start editing in
            // the Bor grid. This ties keyboard navigation between the execution and return grids.
            if (!e.Handled)
            {
                tvBodBunker.ProcessKeyDown(e, () =>
                {
                    tvBorBunker.EditTerminate();
                }, () =>
                {
                    tvBorBunker.EditStart();
                });
            }
        }

        #endregion

        #region Return Bunker TabeView Event

        /// <summary>
        /// Mirrors the Bod handler with the roles swapped. The checks use BunkerBorDetail, import
        /// calls ImportBorBunker, and the wizard and row deletion target gcBorBunker. The fallback
        /// callbacks move editing back into the Bod grid.
        /// </summary>
        private void TvBorBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsTvWellControlKeyDown(e, tvBorBunker, ucHireSoaDetail.ViewModel.BunkerBorDetail))
            {
                switch (e.Key)
                {
                    // btnNew - Keyboard : Ins
                    case Key.Insert:
                        tvBorBunker.AddNewRow();
                        break;
                    // btnImport
                    case Key.I:
                        ucHireSoaDetail.ViewModel.ImportBorBunker();
                        break;
                    // btnRemoveRow - Keyboard : Ctrl + Del
                    case Key.Delete:
                        gcBorBunker.DeleteSelectedRows();
                        break;
                    // btnWizard
                    case Key.W:
                        gcBorBunker.ProcessBunkerWizard(ucHireSoaDetail.ViewModel.ShipData, ucHireSoaDetail.ViewModel.CpDate);
                        break;
                    // btnCopyUpPreview - Keyboard : Ctrl + Up
                    case Key.R:
                        e.Handled = true;
                        break;
                        
                }
            }

            if (!e.Handled)
            {
                tvBorBunker.ProcessKeyDown(e, () =>
                {
                    tvBodBunker.EditTerminate();
                }, () =>
                {
                    tvBodBunker.EditStart();
                });
            }
        }

        #endregion

        #region BunkerConsumable TableView Event

        #endregion

        #endregion

        #region Setting Section - Setting & Operation

        #region tvHire & tvBrokerage Event

        #endregion

        #region Execution TableView Event

        /// <summary>
        /// The converted list index goes to the view model, while the grid's own row handle is kept
        /// for RefreshRow at the end. This is because the grid addresses its rows by handle, not by
        /// list position.
        /// </summary>
        private void TvBodBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Converts the grid's row handle into an index in the bound list, so the view model
            // receives the row's position even when the grid is sorted or filtered.
            var rowHandle = gcBodBunker.GetListIndexByRowHandle(e.RowHandle);

            // Bunker type, unit price and unit type each have a dedicated view-model method,
            // always called with the flag true. For example, an edit in gcBodUnitPrice calls
            // BodUnitPriceChanged with the list index and the value as double?, which is null when
            // empty. Any other column runs RecalculationOnBodCalcTrigger to recompute without a
            // column-specific step.
            if (e.Column == gcBodBunkerType)
                ucHireSoaDetail.ViewModel.BodOnExecutionBunkerTypeChanged(rowHandle, e.Value as BunkerType?, true);

            else if (e.Column == gcBodUnitPrice)
                ucHireSoaDetail.ViewModel.BodUnitPriceChanged(rowHandle, e.Value as double?, true);

            else if (e.Column == gcBodUnitType)
                ucHireSoaDetail.ViewModel.BodOnExecutionUnitTypeChanged(rowHandle, e.Value as UnitType?, true);

            else ucHireSoaDetail.ViewModel.RecalculationOnBodCalcTrigger();

            // The execution grid redraws the edited row after an execution bunker cell changes.
            gcBodBunker.RefreshRow(e.RowHandle);
        }

        #endregion

        #endregion
    }
}
