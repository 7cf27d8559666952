/*
 * Opens the voyage sheet's detail dialogs from click events on the voyage control hosted in the
 * workbook window. Most click handlers go ahead only when the selected workbook is a VoyageVM,
 * work out a window position next to one of the control's tables, and call an Open method. Most
 * Open methods build a dialog over part of the voyage sheet, register an apply callback that
 * routes to a matching Apply method, and report whether the dialog closed with true. The
 * result-plus dialog is the exception: it is modeless and held in the resultPlusDialog field,
 * which CloseResultPlus empties before a new one is shown.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation {

    public partial class WorkbookWindow {

        /// <summary>
        /// portIndex indexes VoyagePorts directly, so it must be within range. The window is built
        /// inside ldDecorator.ShowWaiting, and applying it goes through ApplyDepartureRecord.
        /// </summary>
        private bool OpenDepartureRecord(VoyageVM voyageVM,int portIndex,WindowPosition windowPosition) {
            // Refuses only when both hold, the voyage being an estimate and the chosen port not
            // actual; a non-estimate voyage opens the record for any port.
            if(!voyageVM.VoyageSheet.VoyagePortSection.VoyagePorts[portIndex].IsActual && voyageVM.IsEstimate) {
                this.ShowWarning("Bu işlemi gerçekleştirmek için öncelikle aktif kargoyu seçmelisiniz.");
                return false;
            } //if

            VoyageDepartureRecordWindow departure = ldDecorator.ShowWaiting(() => new VoyageDepartureRecordWindow(voyageVM, windowPosition, portIndex, viewModel.VesselData, viewModel.Workbook));

            departure.OnApply(() => ApplyDepartureRecord(voyageVM,departure));

            return departure.ShowDialog() == true;
        }
        private void UcVoyage_PortLdRateClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                // Passes an explicit index, so when it has a value OpenLaytimeCalculator skips its
                // search for the first port.
                this.OpenLaytimeCalculator(this.GetWindowPosition(WindowStartupLocation.CenterOwner),voyageVM,GetActiveCargoIndex(voyageVM));
            } //if
        }
        private void ShowVoyageLaytimeCalculator(VoyageVM voyageVM) {
            // No index is given, so the calculator starts at the port whose PortType is First.
            this.OpenLaytimeCalculator(this.GetWindowPosition(WindowStartupLocation.CenterOwner),voyageVM);
        }
        private bool OpenLaytimeCalculator(WindowPosition windowPosition,VoyageVM voyageVM,int? portIndex = null) {
            if(!portIndex.HasValue) {
                // Example: if the port marked First is the third in the list, IndexOf yields 2.
                // When no port is marked First, the method throws InvalidOperationException
                // instead of opening the window.
                VoyagePortItem voyagePort = voyageVM.VoyageSheet.VoyagePortSection.VoyagePorts.FirstOrDefault(port => port.PortType == VoyagePortType.First);

                if(voyagePort != null) {
                    portIndex = voyageVM.VoyageSheet.VoyagePortSection.VoyagePorts.IndexOf(voyagePort);
                } else {
                    throw new InvalidOperationException("Kalkülatör açılması için gerekli ilk geliş bilgisi bulunamadı.");
                } //if
            } //if

            LaytimeWindow laytimeWindow = new LaytimeWindow(viewModel.Workbook.LaytimeSheet,voyageVM.VoyageSheet,portIndex.Value,windowPosition,viewModel.Workbook.PersonalInfo,viewModel.Workbook,false);

            // Portal-provider voyages get a read-only calculator, though the apply callback is
            // still registered.
            laytimeWindow.IsReadOnly = voyageVM.IsPortalProvider;
            laytimeWindow.OnApply(() => ApplyLaytime(voyageVM,laytimeWindow));

            // Counts as success when the dialog returns true or when the window reports IsSaved,
            // so a save made before closing by another route is still reported.
            return laytimeWindow.ShowDialog() == true || laytimeWindow.IsSaved;
        }

        private void UcVoyage_VesselDetailClick(object sender, EventArgs e) {
            VesselDetailWindow.Create(this.Owner,viewModel.VesselData).ShowDialog();
        }
        private void UcVoyage_SheetComparisonClick(object sender, EventArgs e) {
            ShowSheetComparison();
        }
        private void UcVoyage_ResultPlusClick(object sender, EventArgs e) {
            // Casts directly instead of testing with as like the handlers around it.
            ShowResultPlus((VoyageVM)viewModel.SelectedWorkbook);
        }
        private void ShowResultPlus(VoyageVM voyageVM) {
            // Closing the previous dialog first keeps at most one result-plus dialog open and
            // referenced.
            CloseResultPlus();

            // Scrolls the sheet to its scaled extent; UpdateLayout applies that offset before the
            // result table's screen point is read below, which depends on the current layout.
            sbSheet.SetOffset(new Point(gSheet.ActualWidth * viewModel.ScaleFactor,gSheet.ActualHeight * viewModel.ScaleFactor));
            sbSheet.UpdateLayout();

            // Anchors the dialog 10 pixels in from the right edge and 74 pixels above the bottom
            // of the result table, placed to the left of that point.
            WindowPosition windowPosition = this.GetWindowPosition(this.GetScreenPoint(ucVoyage.ResultTable,ucVoyage.ResultTable.ActualWidth - 10,ucVoyage.ResultTable.ActualHeight - 74),WindowPositionType.Left);

            resultPlusDialog = new VoyageResultPlusDialog(voyageVM.VoyageSheet.VoyageResultSection.ResultPlus,windowPosition);

            resultPlusDialog.Loaded += OnVoyageControlLoaded;
            resultPlusDialog.Closed += OnVoyageControlChanged;
            // Show rather than ShowDialog, so this returns at once and the Loaded and Closed
            // handlers react later.
            resultPlusDialog.Show();
        } //method
        private void CloseResultPlus() {
            // Does nothing when no dialog is open; clearing the field lets the next ShowResultPlus
            // start from an empty state.
            resultPlusDialog?.Close();
            resultPlusDialog = null;
        }
        private void UcVoyage_IlohcClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                // Asks for a 620 by 232 window below the expense table; the other handlers follow
                // this pattern with their own sizes and tables.
                this.OpenILOHC(voyageVM,this.GetPreferredWindowPosition(ucVoyage.ExpenseTable,620,232,WindowPositionType.Bottom,false));
            } //if
        } //method
        private bool OpenILOHC(VoyageVM voyageVM,WindowPosition windowPosition) {
            // Edits the active cargo's ILOHC when there is an active cargo with one; otherwise it
            // falls back to the sheet-level ILOHC.
            IlohcDialog dialog = new IlohcDialog(voyageVM.VoyageSheet.ActiveCargo?.VoyageIlohc ?? voyageVM.VoyageSheet.Ilohc,windowPosition);

            dialog.OnApply(() => ApplyIlohc(voyageVM,dialog));

            return dialog.ShowDialog() == true;
        }
        private void UcVoyage_DemDesClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                this.OpenDemDes(voyageVM,this.GetPreferredWindowPosition(ucVoyage.RevenueTable,650,232,WindowPositionType.Bottom,false));
            } //if
        } //method
        private bool OpenDemDes(VoyageVM voyageVM,WindowPosition windowPosition) {
            DemDesDialog dialog = new DemDesDialog(voyageVM.VoyageSheet.VoyageCargoSection,voyageVM.VoyageSheet.VoyagePortSection,windowPosition);

            dialog.OnApply(() => ApplyDemDes(voyageVM,dialog));

            return dialog.ShowDialog() == true;
        }
        private void UcVoyage_BunkerExpenseDetailClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                this.OpenBunkerExpense(voyageVM,this.GetPreferredWindowPosition(ucVoyage.ExpenseTable,500,232,WindowPositionType.Bottom,false));
            } //if
        } //method
        private bool OpenBunkerExpense(VoyageVM voyageVM,WindowPosition windowPosition) {
            // Registers no apply callback, so the result comes only from how the dialog closes.
            BunkerExpenseDialog dialog = new BunkerExpenseDialog(windowPosition,voyageVM.VoyageBunkerSection,voyageVM.VesselData.Consumption);
            dialog.ShowWaiting();
            return dialog.ShowDialog() == true;
        }
        private void UcVoyage_CevClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                this.OpenCev(voyageVM,this.GetPreferredWindowPosition(ucVoyage.ExpenseTable,530,232,WindowPositionType.Bottom,false));
            } //if
        } //method
        private bool OpenCev(VoyageVM voyageVM,WindowPosition windowPosition) {
            CevWindow cev = new CevWindow(voyageVM.VoyageSheet,windowPosition,true);

            cev.OnApply(() => ApplyCev(voyageVM,cev));

            return cev.ShowDialog() == true;
        }
        private void UcVoyage_BallastBonusClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                this.OpenBallastBonus(voyageVM,this.GetPreferredWindowPosition(ucVoyage.ExpenseTable,770,272,WindowPositionType.Bottom,false));
            } //if
        } //method
        private bool OpenBallastBonus(VoyageVM voyageVM,WindowPosition windowPosition) {
            // Same fallback as ILOHC: the active cargo's ballast bonus first, then the sheet's
            // own.
            Types.BallastBonus ballastBonus = voyageVM.VoyageSheet.ActiveCargo?.BallastBonus ?? voyageVM.VoyageSheet.BallastBonus;
            // The result section's vessel speed is passed through as the dialog's speed value and
            // may be null.
            double? sog = voyageVM.VoyageSheet.VoyageResultSection.VesselSpeed;

            BallastBonusDialog dialog = new BallastBonusDialog(ballastBonus,sog,true,windowPosition);

            dialog.OnApply(() => ApplyBallastBonus(voyageVM,dialog));

            return dialog.ShowDialog() == true;
        }
        private void UcVoyage_OffHireClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                // Warns and stops here for estimates; OpenOffHire repeats the check so that other
                // callers are refused as well.
                if(voyageVM.IsEstimate) {
                    this.ShowWarning("Bu sefer henüz dönemi tamamlanmadığı için bu işlemi yapamazsınız.");
                    return;
                } //if

                this.OpenOffHire(voyageVM,this.GetWindowPosition(WindowStartupLocation.CenterOwner));
            } //if
        }
        private bool OpenOffHire(VoyageVM voyageVM,WindowPosition windowPosition) {
            if(voyageVM.IsEstimate) {
                this.ShowWarning("Bu sefer henüz dönemi tamamlanmadığı için bu işlem yapılamaz.");
                return false;
            } //if

            OffHireListDialog offHireList = new OffHireListDialog(windowPosition,voyageVM,viewModel.Workbook,viewModel.VesselData,voyageVM.IsPortalProvider);

            offHireList.ShowWaiting();

            // The list edits the sheet's own off-hire items; OK works the sheet out with them.
            if (offHireList.ShowDialog() != true)
                return false;
            // Reached only after the list closes with true; a cancelled list returns false and
            // ApplyEdit is not called.
            voyageVM.ApplyEdit();
            return true;
        } //method
        private void UcVoyage_AddCommClick(object sender, EventArgs e) {
            VoyageVM voyageVM;

            if((voyageVM = viewModel.SelectedWorkbook as VoyageVM) != null) {
                // Places a 530 by 232 window below the revenue table and opens the add-comm
                // dialog.
                this.OpenAddcomm(voyageVM,this.GetPreferredWindowPosition(ucVoyage.RevenueTable,530,232,WindowPositionType.Bottom,false));
            } //if
        } //method
    } //class
} //namespace
