/*
 * Handles the cargo-relet sheet's clicks in the workbook window by opening the matching modal
 * dialog. Each handler casts viewModel.SheetVM to CargoReletVM and quietly does nothing when the
 * sheet is another kind. It then picks a port or record index from the view model, either
 * CalcCargoReletLaytimeIndex or CalcLoadingDischargingRecordIndex, and works out where the dialog
 * should appear. Several dialogs are wired through OnApply to cargoReletVM.RaiseSheetUpdated, so
 * confirming them refreshes the sheet. The sea margin window instead passes the original view
 * model to ApplySheetEdit after OK. The arrival and departure editors are first gated on read-only
 * and editable flags, and show a message instead of opening when blocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// WorkbookWindow.xaml 的交互逻辑
    /// </summary>
    public partial class WorkbookWindow : IWorkbookWindow
    {
        private bool OpenVesselList(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // The window is built inside ldDecorator.ShowWaiting, and the method returns true only
            // when the dialog closes with a true result; false and null both give false.
            VesselListWindow window = ldDecorator.ShowWaiting(() => new VesselListWindow(windowPosition, true));
            window.SafeActivated(() =>
            {
            });
            return window.ShowDialog() == true;
        }

        private void SaveVessel(int? vesselId, VesselData vessel)
        {
            // Nothing is saved when the current sheet is not a cargo relet.
            CargoReletVM cargoReletVM = viewModel.SheetVM as CargoReletVM;
            if (cargoReletVM != null)
            {
                // Only the presence of the id picks the path, and the id itself is not passed on:
                // vesselId 12 updates, null adds.
                if (vesselId.HasValue)
                {
                    cargoReletVM.ConvertUpdateVesselData(vessel);
                }
                else
                {
                    cargoReletVM.ConvertAddVesselData(vessel);
                }
            }
        }

        private void UcCargoRelet_VesselDetailClick(object sender, EventArgs e)
        {
            CargoReletVM cargoReletVM = viewModel.SheetVM as CargoReletVM;
            if (cargoReletVM == null)
            {
                return;
            }
            // An existing vessel on the sheet opens the modify dialog; without one the add dialog
            // opens instead.
            if (cargoReletVM.Sheet.Vessel != null)
            {
                OpenModifyVessel(cargoReletVM);
            }
            else
            {
                OpenAddVessel(cargoReletVM);
            }
        }

        private void UcCargoRelet_CargoHeadCpLinerTermClick(object sender, EventArgs e)
        {
            CargoReletVM cargoReletVM = viewModel.SheetVM as CargoReletVM;
            if (cargoReletVM != null)
            {
                var portIndex = cargoReletVM.CalcCargoReletLaytimeIndex();

                // The dialog is placed to the left of wpLeft, shifted 45 per port row: portIndex 2
                // gives 512 + 90 = 602.
                TramperWindow.SetLeftWindowPosition(this, ucCargoRelet.wpLeft, 512 + 45 * portIndex);

                ShowCargoReletfLaytimeAndCommisionSharingBreakdown(this, cargoReletVM, CharterPartyType.Head, portIndex);
            }
        }

        private void UcCargoRelet_CargoSubCpLinerTermClick(object sender, EventArgs e)
        {
            CargoReletVM cargoReletVM = viewModel.SheetVM as CargoReletVM;
            if (cargoReletVM != null)
            {
                var portIndex = cargoReletVM.CalcCargoReletLaytimeIndex();

                TramperWindow.SetLeftWindowPosition(this, ucCargoRelet.wpLeft, 512 + 45 * portIndex);

                // Mirrors the head handler; only CharterPartyType.Sub differs.
                ShowCargoReletfLaytimeAndCommisionSharingBreakdown(this, cargoReletVM, CharterPartyType.Sub, portIndex);
            }
        }

        private void UcCargoRelet_DivideCargoDischargingPortClick(object sender, EventArgs e)
        {
            ISheetVM sheetVM = viewModel.SheetVM;
            CargoReletVM cargoReletVM = sheetVM as CargoReletVM;
            if (cargoReletVM != null)
            {
                var portIndex = cargoReletVM.CalcCargoReletLaytimeIndex();

                // Uses the same 45-per-row step from a base of 561: portIndex 0 gives 561.
                WindowPosition windowPosition = TramperWindow.SetLeftWindowPosition(this, ucCargoRelet.wpLeft, 561 + 45 * portIndex);

                // The cargo is chosen by the loading/discharging record index, not by the laytime
                // index used for the position, and an index outside CargoItemList throws.
                var cargo = cargoReletVM.Sheet.Descriptive.CargoItemList.ToArray()[cargoReletVM.CalcLoadingDischargingRecordIndex()];
                var divideDischargingWindow = new DivideDischargingPortDialog(cargo, windowPosition);
                // Loading the sheet data is handed to CustomShowDialog as a callback rather than
                // run before it.
                divideDischargingWindow.CustomShowDialog(() => divideDischargingWindow.LoadSheetData(cargoReletVM));
            }
        }

        /// <summary>
        /// 处理CQdatepicker控件的靠港日期读取动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcCargoRelet_PortArrivalClick(object sender, EventArgs e)
        {
            CargoReletVM cargoReletVM = viewModel.SheetVM as CargoReletVM;
            if (cargoReletVM == null)
            {
                return;
            }

            // The record index comes from CalcLoadingDischargingRecordIndex, and the editor is
            // centred on this window.
            OpenArrivalRecord(cargoReletVM, cargoReletVM.CalcLoadingDischargingRecordIndex(), this.SetWindowPosition(WindowStartupLocation.CenterOwner));
        }

        /// <summary>
        /// 打开靠港时间记录窗体和调整靠港时间记录窗体
        /// </summary>
        /// <param name="cargoReletVM">数据视图层模型</param>
        /// <param name="portIndex">靠港记录索引，-1是在头页面，其他是副页面靠港记录索引</param>
        /// <param name="windowPosition">窗体出现的位置</param>
        private bool OpenArrivalRecord(CargoReletVM cargoReletVM, int portIndex, WindowPosition windowPosition)
        {
            // The port item's IsReadOnly flag decides which of the two gates below applies.
            var portItem = cargoReletVM.Sheet.Descriptive.PortItemList.ElementAt(portIndex);

            // 因为头页面和副页面的审核开船日期逻辑是独立的（不是通过改变电脑时间修正的靠港离港），突发特殊情况时无法修改离港使用的日期时间时，使用调整靠港时间 
            if (portItem.IsReadOnly)
            {
                // A read-only port can still be adjusted unless the sheet's IsReadOnlyTimeState is
                // true.
                if (cargoReletVM.IsReadOnlyTimeState == true)
                {
                    MessageBox.Show(Strings.WorksheetUnableToModifyTime);
                    return false;
                }
            }

            if (portItem.IsReadOnly == false)
            {
                // An editable port is blocked when the sheet does not allow arrival edits.
                if (cargoReletVM.ArrivalEditable == false)
                {
                    MessageBox.Show(Strings.WorksheetUnableArrivalTime);
                    return false;
                }
            }

            // The editor receives the view model, the record index, its position and the workbook;
            // the result is true only when it closes with OK.
            CargoReletArrivalRecordWindow arrival = ldDecorator.ShowWaiting(() => new CargoReletArrivalRecordWindow(cargoReletVM, portIndex, windowPosition, viewModel.Workbook));

            arrival.SafeActivated(() =>
            {
            });
            return arrival.ShowDialog() == true;

        }

        /// <summary>
        /// 处理CQdatepicker控件的离港日期读取动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcCargoRelet_PortDepartureClick(object sender, EventArgs e)
        {
            CargoReletVM cargoReletVM = viewModel.SheetVM as CargoReletVM;
            if (cargoReletVM == null)
            {
                return;
            }

            OpenDepartureRecord(cargoReletVM, cargoReletVM.CalcLoadingDischargingRecordIndex(), this.SetWindowPosition(WindowStartupLocation.CenterOwner));

        }

        /// <summary>
        /// 打开离泊时间记录窗体和调整离泊时间记录窗体
        /// </summary>
        /// <param name="cargoReletVM">数据视图层模型</param>
        /// <param name="portIndex">靠港记录索引，-1是在头页面，其他是副页面靠港记录索引</param>
        /// <param name="windowPosition">窗体出现的位置</param>
        private bool OpenDepartureRecord(CargoReletVM cargoReletVM, int portIndex, WindowPosition windowPosition)
        {
            // Follows the same two gates as OpenArrivalRecord, but checks DepartureEditable for
            // editable ports.
            var portItem = cargoReletVM.Sheet.Descriptive.PortItemList.ElementAt(portIndex);

            // 因为头页面和副页面的审核开船日期逻辑是独立的（不是通过改变电脑时间修正的靠港离港），突发特殊情况时无法修改离港使用的日期时间时，使用调整离泊时间 
            if (portItem.IsReadOnly)
            {
                // A read-only port is refused only when IsReadOnlyTimeState is true.
                if (cargoReletVM.IsReadOnlyTimeState == true)
                {
                    MessageBox.Show(Strings.WorksheetUnableToModifyTime);
                    return false;
                }
            }

            if (portItem.IsReadOnly == false)
            {
                // An editable port is blocked when departures are not editable on the sheet.
                if (cargoReletVM.DepartureEditable == false)
                {
                    MessageBox.Show(Strings.WorksheetUnableDepartureTime);
                    return false;
                }

            }

            CargoReletDepartureRecordWindow departure = ldDecorator.ShowWaiting(() => new CargoReletDepartureRecordWindow(cargoReletVM, portIndex, windowPosition, viewModel.Workbook));
            // The record edits the sheet's port itself: closed with OK (Stay, Update, Reset), the
            // sheet is worked out again, the port grid shows its days and the workbook has changes.
            departure.OnApply(cargoReletVM.RaiseSheetUpdated);

            departure.SafeActivated(() =>
            {
            });
            // Returns false on Cancel or close as well as when a gate above refused.
            return departure.ShowDialog() == true;

        }

        /// <summary>
        /// 处理装卸率选项点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcCargoRelet_HeadCpLdRateClick(object sender, EventArgs e)
        {
            // The pattern match skips non-relet sheets; the head charter party is paired with the
            // current loading/discharging record.
            if (viewModel.SheetVM is CargoReletVM cargoReletVM)
            {
                OpenLaytimeCalculator(this.SetWindowPosition(WindowStartupLocation.CenterOwner), cargoReletVM, CharterPartyType.Head, cargoReletVM.CalcLoadingDischargingRecordIndex());
            }
        }

        private void UcCargoRelet_SubCpLdRateClick(object sender, EventArgs e)
        {
            // Same as the head handler but for the sub charter party.
            if (viewModel.SheetVM is CargoReletVM cargoReletVM)
            {
                OpenLaytimeCalculator(this.SetWindowPosition(WindowStartupLocation.CenterOwner), cargoReletVM, CharterPartyType.Sub, cargoReletVM.CalcLoadingDischargingRecordIndex());
            }
        }

        /// <summary>
        /// 展示装卸效率统计窗口事件处理
        /// </summary>
        /// <param name="cargoReletVM"></param>
        private void ShowCargoReletLaytimeCalculator(CargoReletVM cargoReletVM)
        {
            // No port index is passed, so OpenLaytimeCalculator falls back to the first loading or
            // discharging port.
            OpenLaytimeCalculator(this.SetWindowPosition(WindowStartupLocation.CenterOwner), cargoReletVM, CharterPartyType.Head);
        }

        private bool OpenLaytimeCalculator(WindowPosition windowPosition, CargoReletVM cargoReletVM, CharterPartyType cpType, int? portIndex = null)
        {
            CargoReletLaytimeCalculatorWindow cargoReletLaytimeCalculatorWindow;
            // When no index is given, the first port whose activity is Load or Disc is used. For
            // example, if the second item is Disc and the first is neither, portIndex becomes 1. A
            // list with no such port throws InvalidProgramException with Strings.DataErrorExit.
            if (portIndex == null)
            {
                var cargoReletPortItem = cargoReletVM.Sheet.Descriptive.PortItemList.FirstOrDefault(x => x.PortActivityType == LaytimeActivityType.Load || x.PortActivityType == LaytimeActivityType.Disc);
                if (cargoReletPortItem != null)
                {
                    portIndex = cargoReletVM.Sheet.Descriptive.PortItemList.IndexOf(cargoReletPortItem);
                }
                else
                {
                    throw new InvalidProgramException(Strings.DataErrorExit);
                }
            }
            // By this point portIndex always has a value, so GetValueOrDefault returns it
            // unchanged. Two members are set here: cargoReletSheetVM is read from the window's
            // current SheetVM, while CargoReletVM takes the argument.
            cargoReletLaytimeCalculatorWindow = new CargoReletLaytimeCalculatorWindow
            {
                Owner = this,
                cargoReletSheetVM = viewModel.SheetVM as CargoReletVM,
                cpType = cpType,
                PortIndex = portIndex.GetValueOrDefault(),
                WindowPosition = windowPosition,
                PersonalInfo = viewModel.Workbook.PersonalInfo,
                OperationWorkbook = (OperationWorkbook)viewModel.Workbook,
                CargoReletVM = cargoReletVM,
            };

            cargoReletLaytimeCalculatorWindow.SafeActivated(() =>
            {
            });
            // Passes true exactly when the sheet is not in edit mode.
            cargoReletLaytimeCalculatorWindow.ShowControlBalancingSharing(cargoReletVM.IsEdit == false);
            // Its OK works the ports' demurrage and despatch out, which the sheet's result counts;
            // a read-only sheet is not marked changed.
            if (!cargoReletVM.IsReadOnly)
                cargoReletLaytimeCalculatorWindow.OnApply(cargoReletVM.RaiseSheetUpdated);
            return cargoReletLaytimeCalculatorWindow.ShowDialog() == true;
        }

        /// <summary>
        /// 处理距离计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcCargoRelet_ToDistanceClick(object sender, EventArgs e)
        {
            // All distance work is delegated to ToDistance.
            ToDistance();
        }

        /// <summary>
        /// 处理港口消耗量配置项点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcCargoRelet_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            ISheetVM sheetVM = viewModel.SheetVM;
            CargoReletVM cargoReletVM = sheetVM as CargoReletVM;
            if (cargoReletVM != null)
            {
                // The port is located by the laytime index, but the position below uses the port's
                // own Index.
                var portIndex = cargoReletVM.CalcCargoReletLaytimeIndex();
                CargoReletPortItem portOption = cargoReletVM.Sheet.Descriptive.PortItemList.ElementAt(portIndex);
                // The offset uses the port's Index plus one: Index 0 gives 550 + 45 = 595.
                WindowPosition windowPosition = TramperWindow.SetLeftWindowPosition(this, ucCargoRelet.wpLeft, 550 + 45 * (((IPortItem)portOption).Index + 1));
                // The last argument is true when the sheet is not being edited, which is passed
                // through as the window's read-only state.
                var dialog = new OverallConsumptionWindow(portOption.Port, portOption.Port.Group, new OverallConsumptionData(portOption), windowPosition, cargoReletVM.IsEdit == false);
                // The days it writes are the port grid's and the laytime's.
                if (dialog.IsEditable)
                    dialog.OnApply(cargoReletVM.RaiseSheetUpdated);

                // The window's own loading runs through CustomShowDialog as a callback.
                dialog.CustomShowDialog(() => dialog.LoadWindow());
            }
        }

        private void UcCargoRelet_SeaMarginClick(object sender, EventArgs e)
        {
            if (viewModel.SheetVM is CargoReletVM cargoReletVM)
            {
                ShowSeaMargin(cargoReletVM, this.SetWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

        private void ShowSeaMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // The window starts with the original sheet and the read-only flag derived from
            // IsEdit.
            var window = new SeaMarginWindow(windowPosition, cargoReletVM.Sheet, cargoReletVM.IsEdit == false);
            // Holds the original view model, because the callback below reassigns the captured
            // cargoReletVM to a clone.
            var sheetVM = cargoReletVM;

            // Only a true result, meaning OK, leads to ApplySheetEdit; false or null leaves the
            // sheet as it was.
            var result = window.CustomShowDialog(() =>
            {
                // From here cargoReletVM in this method refers to the clone, which the window
                // edits, while sheetVM still holds the original.
                cargoReletVM = cargoReletVM.Clone(); //克隆拷贝一份新的，避免打开window后外部直接修改时id同步有问题
                window.CargoReletVM = cargoReletVM;
            });
            // The window edits the sheet's own ports: on OK the workbook works the sheet out (the
            // ports' sea days with their margins) and has changes to save, as after the idle margin.
            if (result == true)
                ApplySheetEdit(sheetVM);
        }

        private void UcCargoRelet_IdleMarginClick(object sender, EventArgs e)
        {
            // Like the sea margin handler, it ignores non-relet sheets and centres the idle margin
            // window on this one.
            if (viewModel.SheetVM is CargoReletVM cargoReletVM)
            {
                ShowIdleMargin(cargoReletVM, this.SetWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

    }
}
