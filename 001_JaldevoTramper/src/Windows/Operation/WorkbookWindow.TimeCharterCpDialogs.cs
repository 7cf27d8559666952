/*
 * Event handlers for the time charter sheet that open modal dialogs on the active sheet's data.
 * Most handlers first check that the workbook's current sheet view model is a TimeCharterVM and
 * return silently otherwise. They then call an Open helper with the sheet data, a charter party
 * type (Head or Sub) and a window position. Each helper shows its dialog modally and turns a null
 * DialogResult into false. ILOHC edits are the exception: they arrive as values and go straight to
 * the view model without a dialog.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow : IWorkbookWindow, IPortalListItemWindow
    {
        #region Event

        private void BbiOperationNotice_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // ShowWaiting wraps only the window's creation; because ShowDialog blocks, the notice
            // status reload runs only after the user closes the dialog.
            OperationNoticeWindow wndOperationNotice = ldDecorator.ShowWaiting(() => CreateOperationNoticeWindow());
            wndOperationNotice.ShowDialog();
            LoadOperationNoticeStatusInBackground();
        }

        private void UcTimeCharter_VesselDetailClick(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one does not check the sheet type; the vessel detail
            // window gets the workbook's units.
            VesselDetailWindow.Create(this, viewModel.units).ShowDialog();
        }

        private void UcTimeCharter_SubCpBrokerageButtonClick(object sender, EventArgs e)
        {
            // The pattern match makes the button a no-op when another kind of sheet is active, so
            // the cast-dependent helpers below never see a non-time-charter view model.
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                // The brokerage window always edits the head CP, even though it is opened from the
                // sub CP button.
                OpenBrokerage(vm, ucTimeCharter.PreferredWindowPosition(WindowPositionType.CenterScreen, true));
            }
        }

        private bool OpenBrokerage(TimeCharterVM TimeCharterVM, WindowPosition windowPosition)
        {
            // Returns true only when the dialog itself returns true; closing it without a result
            // yields false.
            var cp = TimeCharterVM.GetSheet().GetData().HeadCp;
            var window = new Brokerage.TimeCharterBrokerageWindow(windowPosition, cp);
            return window.ShowDialog() ?? false;
        }

        private void UcTimeCharter_HeadCpOffHireButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                // Off-hire dialogs are centred on this window, while brokerage and ballast bonus
                // use a screen-centred position taken from the time charter control.
                OpenOffHire(vm, CharterPartyType.Head, viewModel, this.CreateWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

        private void UcTimeCharter_SubCpOffHireButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                OpenOffHire(vm, CharterPartyType.Sub, viewModel, this.CreateWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

        public bool OpenOffHire(TimeCharterVM timeCharterVM, CharterPartyType cpType, WorkbookVM workbookVM,
            WindowPosition windowPosition)
        {
            // Period start and units come from the workbook view model rather than the sheet. The
            // last argument is true exactly when the sheet is not a head sheet.
            var window = EstimatedOffHireRateDialog.Create(windowPosition,
                timeCharterVM, workbookVM.PeriodStart,
                workbookVM.units, cpType, !timeCharterVM.IsHead());

            var result = window.ShowDialog();
            return result ?? false;
        }

        private void UcTimeCharter_HeadCpBallastBonusButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                OpenHeadCpBallastBonus(vm, ucTimeCharter.PreferredWindowPosition(WindowPositionType.CenterScreen));
            }
        }

        private bool OpenHeadCpBallastBonus(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            // The head CP dialog gets the sheet's ballast bonus object, its paid flag and whether
            // the head CP has any ballast bonus.
            var window = BallastBonusDialog.Create(windowPosition,
                timeCharterVM.GetSheet().GetData().BallastBonus, 
                timeCharterVM.GetSheet().GetData().BallastIsPaid,
                timeCharterVM.GetSheet().GetData().HeadCp.HasAnyBallastBonus);
            var result = window.ShowDialog();
            return result ?? false;
        }

        private void UcTimeCharter_SubCpBallastBonusButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                OpenSubCpBallastBonus(vm, ucTimeCharter.PreferredWindowPosition(WindowPositionType.CenterScreen));
            }
        }

        private bool OpenSubCpBallastBonus(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            // The sub CP ballast bonus window edits the same sheet-level BallastBonus as the head
            // dialog, but pairs it with the hire that GetCpHire picks for the Sub party.
            var window = new BallastBonus.TimeCharterBallastBonusWindow(windowPosition,
                timeCharterVM.GetSheet().GetData().BallastBonus, GetCpHire(timeCharterVM, CharterPartyType.Sub));
            var result = window.ShowDialog();
            return result ?? false;
        }

        private Types.Hire GetCpHire(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType)
        {
            // If the party has sub entries, the first entry's SubCp hire wins: a Sub CP with two
            // SubList items yields the first item's hire, and an empty list falls back to the CP's
            // own Hire.
            if(timeCharterVM.GetSheet().GetData().GetCp(charterPartyType).SubList.Any())
            {
                return timeCharterVM.GetSheet().GetData().GetCp(charterPartyType).SubList.First().SubCp.Hire;
            }
            else
            {
                return timeCharterVM.GetSheet().GetData().GetCp(charterPartyType).Hire;
            }

        }

        private void UcTimeCharter_HeadCpIlohcChanged(object sender, double? e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                // The new value, which may be null when the field is cleared, is passed to the
                // view model tagged as the head party.
                vm.IlohcChanged(e, CharterPartyType.Head);
            }
        }

        private void UcTimeCharter_SubCpIlohcChanged(object sender, double? e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                vm.IlohcChanged(e, CharterPartyType.Sub);
            }
        }

        private bool OpenILOHC(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType, WindowPosition windowPosition)
        {
            // The dialog works on the chosen party's ILOHC object taken from the sheet data.
            var window = new IlohcDialog(timeCharterVM.GetSheet().GetData().GetCp(charterPartyType).ILOHC,
                windowPosition);
            var result = window.ShowDialog();
            return result ?? false;
        }

        private void UcTimeCharter_HeadCpCEVButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                OpenCev(vm, CharterPartyType.Head, this.CreateWindowPosition());
            }
        }

        private void UcTimeCharter_SubCpCEVButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                OpenCev(vm, CharterPartyType.Sub, this.CreateWindowPosition());
            }
        }

        private bool OpenCev(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType, WindowPosition windowPosition)
        {
            // The cast throws InvalidCastException if GetSheet returns anything other than a
            // TimeCharterSheet.
            var window = new CevWindow(((TimeCharterSheet)timeCharterVM.GetSheet()), charterPartyType,
                windowPosition, true);
            var result = window.ShowDialog();
            return result ?? false;
        }

        private void UcTimeCharter_HeadCpBunkerButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                OpenBunkerExpense(vm, this.CreateWindowPosition());
            }
        }

        private bool OpenBunkerExpense(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
        {
            // Prices and expenses come from the view model's GetData rather than through GetSheet,
            // unlike the other helpers.
            var window = BunkerExpenseDialog.Create(windowPosition,
 timeCharterVM.GetData().BunkerPrices, timeCharterVM.GetData().BunkerExpenses);
            window.ShowDialog();
            // The DialogResult property holds the same value that ShowDialog would have returned.
            var result = window.DialogResult;
            return result ?? false;
        }

        private void UcTimeCharter_SubCpBunkerButtonClick(object sender, EventArgs e)
        {
            if (viewModel.CurrentSheetVM is TimeCharterVM vm)
            {
                // The sub CP bunker button opens the same dialog as the head button, with no party
                // type, so both edit one shared set of bunker prices and expenses.
                OpenBunkerExpense(vm, this.CreateWindowPosition());
            }
        }
        #endregion
    }
}
