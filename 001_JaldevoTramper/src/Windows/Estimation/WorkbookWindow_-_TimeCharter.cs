using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Bunker;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// WorkbookWindow - Workbook TimeCharter Part</summary>
    public partial class WorkbookWindow
    {
        #region SubCp Bunker

        /// <summary>
        /// Call the SubCp Ballast Bonus Dialog
        /// </summary>
        private bool OpenSubCpBallastBonus(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            var ballastBonus = timeCharterVM.ChangeData.TimeCharter.GetCp(CharterPartyType.SubCp).BallastBonus;
            var hire = GetCpHire(timeCharterVM, CharterPartyType.SubCp);
            var ballastBonusDialog = new BallastBonusDialog(ballastBonus, hire.AdditionalRate, false, windowPosition);
            // The result is applied on Closed, so it runs however the dialog ends. A null
            // ShowDialog result counts as false, but the sheet may still be changed by the apply
            // step.
            ballastBonusDialog.Closed += (sender, e) => timeCharterVM.UpdateBallastBonus((Types.BallastBonus)ballastBonusDialog.Data.Clone(), CharterPartyType.SubCp);
            return ballastBonusDialog.ShowDialog() ?? false;
        }

        /// <summary>
        /// Get the Hire
        /// </summary>
        private Types.Hire GetCpHire(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType)
        {
            // The periods of a multi-duration charter party hold no hire of their own, so the
            // charter party's hire serves either way.
            return timeCharterVM.ChangeData.TimeCharter.GetCp(charterPartyType).Hire;
        }



        /// <summary>
        /// Calculate the Head CP by ILOHC
        /// </summary>
        private void UcTimeCharter_HeadCpIlohcChanged(object sender, double? e) =>
            (viewModel.ActiveSheet as TimeCharterVM)?.CalculateHireByIlohc(e, CharterPartyType.HeadOwner);

        /// <summary>
        /// Calculate the Sub CP by ILOHC
        /// </summary>
        private void UcTimeCharter_SubCpIlohcChanged(object sender, double? e) =>
            (viewModel.ActiveSheet as TimeCharterVM)?.CalculateHireByIlohc(e, CharterPartyType.SubCp);

        /// <summary>
        /// Call the Head Cp CEV Popup Window
        /// </summary>
        private void UcTimeCharter_HeadCpCEVButtonClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                OpenCev(timeCharterVM, CharterPartyType.HeadOwner, new WindowPosition(this.GetControl(ucTimeCharter, "Items_Grid_BaseRate_OrderName_Button_Sub_Rate_CEV"), WindowPositionType.BelowLeft));
        }

        /// <summary>
        /// Call the Sub Cp CEV Popup Window
        /// </summary>
        private void UcTimeCharter_SubCpCEVButtonClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                OpenCev(timeCharterVM, CharterPartyType.SubCp, new WindowPosition(this.GetControl(ucTimeCharter, "Items_Grid_BaseRate_OrderName_Button_Sub_Rate_CEV"), WindowPositionType.BelowLeft));
        }

        /// <summary>
        /// Call the CEV Dialog
        /// </summary>
        private bool OpenCev(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType, WindowPosition windowPosition)
        {
            var cevWindow = new CevWindow(timeCharterVM.ChangeData, charterPartyType, windowPosition, false);
            // charterPartyType is captured, so the same window class serves both the head and the
            // sub charter party.
            cevWindow.Closed += (sender, e) => timeCharterVM.UpdateCev((Cev)cevWindow.Data.Clone(), charterPartyType);

            // Only an explicit true counts as confirmed. Whatever the result, ApplyCev has already
            // run from the Closed handler.
            return cevWindow.ShowDialog() == true;
        }

        /// <summary>
        /// Call the Head Cp Bunker Popup Window
        /// </summary>
        private void UcTimeCharter_HeadCpBunkerButtonClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                OpenBunkerExpense(timeCharterVM, new WindowPosition(this.GetControl(ucTimeCharter, "Items_Grid_BaseRate_BHSS_BRSS_BF_WARNING_Button_Sub_Bunker"), WindowPositionType.BelowLeft));
        }



        /// <summary>
        /// Call the BunkerExpenseDialog
        /// </summary>
        private bool OpenBunkerExpense(TimeCharterVM timeCharterVM, WindowPosition windowPosition) => new BunkerExpenseDialog(windowPosition, timeCharterVM.ChangeData.TimeCharter, timeCharterVM.HasChanged).ShowDialog() == true;


        /// <summary>
        /// Call the Sub Cp Bunker Popup Window
        /// </summary>
        private void UcTimeCharter_SubCpBunkerButtonClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                OpenBunkerCalculator(timeCharterVM, new WindowPosition(this.GetControl(ucTimeCharter, "Items_Grid_BaseRate_BHSS_BRSS_BF_WARNING_Button_Sub_Bunker"), WindowPositionType.BelowLeft));
        }



        /// <summary>
        /// Call the Bunker Calculator Dialog
        /// </summary>
        private bool OpenBunkerCalculator(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            // The calculator works on saved data. With unsaved edits the user is told to save
            // first, and false is returned without opening the window.
            if (timeCharterVM.HasChanged)
            {
                this.ConfirmOkTextBox(TextContainer.ALT_SAVE_BEFORE_CALCULATION);
                return false;
            }

            var bunkerCalculatorWindow = new TimeCharterBunkerCalculatorWindow(windowPosition, timeCharterVM.ChangeData, false);
            bunkerCalculatorWindow.Closed += (sender, e) =>
            {
                if (bunkerCalculatorWindow.DialogResult == true)
                    new BunkerCalculatorHandler { timeCharterVM = timeCharterVM, bunker = bunkerCalculatorWindow }.ApplyBunkerCalculator();
            };
            return bunkerCalculatorWindow.ShowDialog() == true;
        }

        #endregion

        #region Others Income/Expense

        /// <summary>
        /// Call the Others Income Popup Window
        /// </summary>
        private void UcTimeCharter_OthersIncomeButtonClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                OpenOthers(timeCharterVM, new WindowPosition(this.GetControl(ucTimeCharter, "Items_Grid_R_F_MISC_Button_Sub_Income"), WindowPositionType.BelowLeft), true);
        }

        /// <summary>
        /// Call the Others Expense Popup Window
        /// </summary>
        private void UcTimeCharter_OthersExpenseButtonClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
                OpenOthers(timeCharterVM, new WindowPosition(this.GetControl(ucTimeCharter, "Items_Grid_R_F_MISC_Button_Sub_Income"), WindowPositionType.BelowLeft), false);
        }

        /// <summary>
        /// Call the OtherDialog
        /// </summary>
        private bool OpenOthers(TimeCharterVM timeCharterVM, WindowPosition windowPosition, bool isIncomeFocus)
        {
            var otherData = timeCharterVM.ChangeData.TimeCharter.OtherData;

            var otherWindow = new OthersDialog(otherData, windowPosition, isIncomeFocus);
            otherWindow.Closed += (sender, e) => timeCharterVM.UpdateOtherData(otherWindow.OtherData);

            return otherWindow.ShowDialog() == true;
        }

        #endregion

        #region Bunker

        /// <summary>
        /// Call the Bunker Calculator Popup Window
        /// </summary>
        private void UcTimeCharter_BunkerCalculatorClick(object sender, EventArgs e) => OpenBunkerCalculator((TimeCharterVM)viewModel.ActiveSheet, new WindowPosition(this, WindowStartupLocation.CenterOwner));

        /// <summary>
        /// Call the Bunker Information Popup Window
        /// </summary>
        private void UcTimeCharter_BunkerInfoButtonClick(object s, EventArgs e) => ShowBunkerInfo();

        /// <summary>
        /// Call the Bunker Simulator Popup Window
        /// </summary>
        private void UcTimeCharter_BunkerSimulatorClick(object sender, EventArgs e) => ShowBunkerSimulator((TimeCharterVM)viewModel.ActiveSheet, false);

        /// <summary>
        /// Open Bunker Simulator Popup Window
        /// </summary>
        private void ShowBunkerSimulator(TimeCharterVM timeCharterVM, bool showEmission = false)
        {
            var ports = timeCharterVM.ChangeData.TimeCharter.Port;

            #region Changed Sheet

            // The checks run in order and each one stops at its first failure. Unsaved changes are
            // checked first, so later messages only appear for a saved sheet.
            if (timeCharterVM.HasChanged)
            {
                this.ConfirmOkTextBox(TextContainer.ALT_SAVE_BEFORE_SIMULATION);
                return;
            }

            #endregion

            #region Port Distance

            // Delivery, first cargo, last cargo and redelivery must all be ordinary ports before
            // any distance can be simulated.
            if (!ports.DeliveryPort().IsOrdinaryPort ||
                !ports.FirstCargoPort().IsOrdinaryPort ||
                !ports.LastCargoPort().IsOrdinaryPort ||
                !ports.RedeliveryPort().IsOrdinaryPort)
            {
                this.ConfirmOkTextBox(TextContainer.ALT_100018);
                return;
            }

            #endregion

            #region Over 2 Port

            // At least two ordinary ports are needed to make one leg. For example, delivery and
            // redelivery alone give exactly 2, which passes.
            if (ports.Count(item => item.IsOrdinaryPort) < 2)
            {
                this.ConfirmOkTextBox(TextContainer.WRN_000053);
                return;
            }

            #endregion

            #region Speed Check

            // Without a laden or ballast speed the simulator has no speed to work from, so it is
            // not opened.
            if (timeCharterVM.HasNoSpeedOnLadenOrBallast())
            {
                this.ConfirmOkTextBox(TextContainer.WRN_000145);
                return;
            }

            #endregion

            #region Simulator

            var bunkerSimulator = Dialogs.DialogExtension.ShowWaiting<TimeCharterBunkerSimulatorWindow>(this, () =>
            {
                // The simulator works on a deep clone, so turning sea margin off does not touch
                // the sheet's own TimeCharter.
                var timeCharter = (TimeCharterSheet)timeCharterVM.TimeCharter.Clone();
                timeCharterVM.TurnSeaMarginOff(timeCharter);
                return new TimeCharterBunkerSimulatorWindow(timeCharter, timeCharterVM.Vessel, timeCharterVM.BunkerPriceSet, new WindowPosition(this, WindowStartupLocation.CenterOwner));
            },
            null);

            // The emission view is switched on before the Closed handler is attached. ShowWaiting
            // has already created the window at this point.
            if (showEmission) bunkerSimulator.ShowEmissionTab();

            //Simulator Close Event
            bunkerSimulator.Closed += (s, ee) =>
            {
                // Results are written back only when the simulator was closed with OK. Closing the
                // simulator any other way leaves the sheet unchanged.
                if (bunkerSimulator.DialogResult == true)
                {
                    timeCharterVM.UpdateBunkerSimulation(bunkerSimulator.Sheet.VesselSection, bunkerSimulator.Sheet.PortSection, bunkerSimulator.Sheet.OutPortSection, bunkerSimulator.Sheet.BunkerSimulatorData, bunkerSimulator.Sheet.OutBunkerSimulation, bunkerSimulator.Sheet.ConsumptionSection);
                    // The simulator worked on a copy: the sections show the vessel section taken from it.
                    ucTimeCharter.Focus(timeCharterVM);
                }
            };
            bunkerSimulator.ShowDialog();

            #endregion
        }

        #endregion

        #region Analyzer Window

        /// <summary>
        /// Call the Analyzer Popup Window
        /// </summary>
        private void UcTimeCharter_AnalyzerButtonClick(object sender, EventArgs e) => ShowTimeCharterAnalyzer((TimeCharterVM)viewModel.ActiveSheet);

        #endregion

        #region Remarks Window

        /// <summary>
        /// Call the Remarks Popup Window
        /// </summary>
        private void UcTimeCharter_RemarkButtonClick(object sender, EventArgs e) => OpenRemark();

        #endregion

        #region Fixture Total Consumption

        /// <summary>
        /// Popup Fixture Total Consumption Window
        /// </summary>
        private void UcTimeCharter_ToDistanceClick(object sender, EventArgs e) => ToDistance();

        #endregion

        #region Port Option

        /// <summary>
        /// Call the Port Option Popup Window
        /// </summary>
        private void UcTimeCharter_PortConsumptionOptionClick(object sender, EventArgs e) => OpenPortConsumptionOption(viewModel.ActiveSheet as TimeCharterVM, new WindowPosition(this, WindowStartupLocation.CenterOwner));

        #endregion
    }
}
