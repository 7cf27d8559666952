/*
 * Opens estimation workbooks and routes the buttons of a time charter sheet to vessel, brokerage
 * and ballast bonus dialogs. CreateWorkbook builds the window behind a waiting indicator and wires
 * two requests: the view model's new-window request opens an operation workbook, and the duplicate
 * request comes back into CreateWorkbook. Each click handler acts only when the active sheet is a
 * TimeCharterVM. The dialog openers read the sheet, show a modal dialog, then pass the window to a
 * small handler object that writes the result back into the view model. ToOperation checks the
 * sheet in a fixed order before it opens the operation window.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Estimation
{
	/// <summary>
	/// WorkbookWindow.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
	{
		/// <summary>
		/// A null openType falls back to Editor, so CreateWorkbook(5, null, owner, null) opens
		/// workbook 5 for editing. Window placement comes from GetStartupPosition(null), not from
		/// pivotWindow.
		/// </summary>
		public static WorkbookWindow CreateWorkbook(int? workbookId, int? sheetId, Window pivotWindow,
			WorkbookOpenType? openType, SheetType? createType = null, EventHandler shown = null)
		{
			var option = new WorkbookWindowOption
			{
				workbookId = workbookId,
				sheetId = sheetId,
				windowPosition = WindowExtension.GetStartupPosition(null),
				workbookOpenType = openType == null ? WorkbookOpenType.Editor : (WorkbookOpenType)openType,
				createType = createType
			};

			// Either id alone is enough; with both null it throws before any window is built.
			if (workbookId == null && sheetId == null)
			{
				throw new Exception("workbookId == null && sheetId == null");
			}

			try
			{
				// The window is constructed inside ShowWaiting, so pivotWindow shows the waiting
				// state while the workbook loads.
				var estimation = pivotWindow.ShowWaiting(() => new WorkbookWindow(option));
				// These handlers are attached before Show, so they are in place by the time the
				// window is visible.
				estimation.viewModel.OpenNewWindow += (sender, e) => OpenOperationWorkbook(e, estimation);
				estimation.DuplicateVoyage += (sender, e) => DuplicateWorkbook(pivotWindow, e);

				if (shown != null)
				{
					estimation.Loaded += (sender, e) => shown(sender, e);
				}
				(estimation).Show();

				return estimation;
			}
			catch (Exception exception)
			{
				// Any failure while building or wiring the window is shown over pivotWindow, and a
				// new exception is then thrown, so the caller never receives a half-made window.
				AppExtension.ShowException(exception, pivotWindow);

				throw new Exception("Data contract 문제 발생");
			}
		}

		private static Jaldevo.Tramper.Windows.Operation.WorkbookWindow OpenOperationWorkbook(int operationWorkbookId, WorkbookWindow estimation)
		{
			return Jaldevo.Tramper.Windows.Operation.WorkbookWindow.OpenWorkbook(operationWorkbookId, estimation, WorkbookOpenType.Editor);
		}

		/// <summary>
		/// If the request names no target window, a fresh workbook is created from a new workbook
		/// id. The second argument tells OpenDuplicateWindow whether that happened: true for the
		/// new window, false for an existing one.
		/// </summary>
		private static void DuplicateWorkbook(Window pivotWindow, SheetContext e)
		{
			var workbook = e.Window;
			if (workbook == null)
			{
				workbook = CreateWorkbook(WorkbookVM.CreateNew(null, null), null, pivotWindow, WorkbookOpenType.Editor);
			}

			workbook.OpenDuplicateWindow(e.SelectedSheet, e.Window == null, e.ConvertMode);

			workbook.Dispatcher.InvokeBalancing();
		}

		/// <summary>
		/// Scans every window in the application and returns the first estimation WorkbookWindow
		/// whose workbook id matches, or null if there is none. Operation workbook windows are a
		/// different type, so the type test skips them.
		/// </summary>
		public static WorkbookWindow GetOpenedWorkbook(int workbookId)
		{
			foreach (var window in Application.Current.Windows)
			{
				if (window is not WorkbookWindow estimationWindow)
				{
					continue;
				}

				if (estimationWindow.viewModel.Workbook.Id == workbookId)
				{
					return estimationWindow;
				}
			}

			return null;
		}


		#region Time Charter

		/// <summary>
		/// Each precondition that fails logs an error and returns: a view model, a commence start
		/// date and at least one distance are all required.
		/// </summary>
		private void ToOperation(TimeCharterVM timeCharterVM)
		{
			if (timeCharterVM is null)
			{
				this.Error("timeCharterVM is null");
				return;
			}

			DateTime? startDateTime = timeCharterVM.GetCommenceDate()?.StartDateTime;
			if (startDateTime == null)
			{
				this.Error("startDateTime is null");
				return;
			}

			var distanceList = timeCharterVM.GetDistanceList();

			if (distanceList == null || distanceList.Count == 0)
			{
				this.Error("distanceList is null || distanceList.Count == 0");
				return;
			}

			timeCharterVM.GetSaveData();

			// When VesselData is null, the ?.Id comparison is false, so this branch runs only for
			// a missing estimation or a vessel Id of 0. The user may add a vessel here, and both
			// tests are then repeated, so the operation window opens only if a saved vessel now
			// exists.
			if (timeCharterVM.Estimation is null || timeCharterVM.Estimation.VesselData?.Id == 0)
			{
				if (this.CheckVesselNull())
				{
					this.OpenAddVessel(timeCharterVM);
				}

				if (timeCharterVM.Estimation is null)
				{
					return;
				}
				if (timeCharterVM.Estimation.VesselData?.Id == 0)
				{
					return;
				}
			}

			this.ShowOperationWindow(timeCharterVM.LogManager, (TimeCharterSheet)timeCharterVM.GetSheet(), timeCharterVM.GetCpTab(), timeCharterVM.Estimation.VesselData);
		}

		/// <summary>
		/// The analyzer gets no vessel when either the estimation or its vessel data is missing.
		/// Chart data loads once the window has loaded.
		/// </summary>
		private void ShowTimeCharterAnalyzer(TimeCharterVM timeCharterVM)
		{
			if (timeCharterVM is null)
			{
				this.Error("timeCharterVM is null");
				return;
			}

			var analyzer = new TimeCharterAnalysisWindow
			(
				(TimeCharterSheet)timeCharterVM.GetSheet(),
				timeCharterVM.Estimation?.VesselData == null ? null : (VesselData)timeCharterVM.Estimation.VesselData,
				timeCharterVM.Name,
				null,
				this.GetStartupPosition()
			);

			analyzer.Loaded += (sender, e) => timeCharterVM.LoadChartData();
			// The sheet takes the analyzer's sheet when it is closed with Apply.
			UtilityMethod.ActionInvoke(analyzer, () => new TimeCharterAnalysisHandler { timeCharterVM = timeCharterVM, analyzer = analyzer }.ApplyTimeCharterAnalysis());
		}

		private void UcTimeCharter_VesselListClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				this.OpenVesselList(timeCharterVM, this.GetStartupPosition());
			}
		}

		/// <summary>
		/// The handler builds the list window, and the window is then stored on the handler so that
		/// ApplyTcVesselList can read it. Changes are applied only when the dialog closes with a
		/// true result. The method returns true only for OK.
		/// </summary>
		private bool OpenVesselList(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
		{
			var handler = new TimeCharterVesselListHandler { timeCharterVM = timeCharterVM, windowPosition = windowPosition };
			var window = ldDecorator.ShowWaiting(() => handler.CreateTcVesselList());
			handler.window = window;
			window.Closed += (sender, e) => { if (window.DialogResult == true) handler.ApplyTcVesselList(); };

			bool? result = window.DialogIsOk();

			return result == true;
		}

		private void UcTimeCharter_AddVesselClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				this.OpenAddVessel(timeCharterVM);
			}
		}

		/// <summary>
		/// The sheet is copied into new vessel data with Id 0, so the dialog treats it as a new
		/// record. Editing is enabled once the dialog has loaded.
		/// </summary>
		private bool OpenAddVessel(TimeCharterVM timeCharterVM)
		{
			var vesselData = ((TimeCharterSheet)timeCharterVM.GetSheet()).CopyAsNew();
			vesselData.Id = 0;

			var dialog = this.OpenAddVessel(vesselData);

			dialog.Loaded += (sender, e) => dialog.AllowEdit = true;

			bool? result = dialog.DialogIsOk();

			return result == true;
		}

		/// <summary>
		/// With a CP tab the existing vessel is modified; without one, a vessel is added instead.
		/// </summary>
		private void UcTimeCharter_EditVesselClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				if (timeCharterVM.GetCpTab() != null)
				{
					this.OpenModifyVessel(timeCharterVM);
				}
				else
				{
					this.OpenAddVessel(timeCharterVM);
				}
			}

		}

		private bool OpenModifyVessel(TimeCharterVM timeCharterVM)
		{
			var dialog = this.OpenModifyVessel(timeCharterVM.Estimation.VesselData);
			dialog.DoNotClose();

			return dialog.DialogIsOk() == true;
		}

		/// <summary>
		/// Tried in order: existing vessel data opens the contract detail, then a CP tab opens
		/// modify, and otherwise add.
		/// </summary>
		private void UcTimeCharter_VesselDetailClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				if (timeCharterVM.Estimation.VesselData != null)
				{
					this.OpenContractVessel(timeCharterVM);
					return;
				}

				if (timeCharterVM.GetCpTab() != null)
				{
					this.OpenModifyVessel(timeCharterVM);
					return;
				}

				this.OpenAddVessel(timeCharterVM);
			}
		}

		private bool OpenContractVessel(TimeCharterVM timeCharterVM)
		{
			var dialog = this.OpenVesselDetailForHireSoa(timeCharterVM.Estimation.VesselData, true);
			dialog.DoNotClose();

			return dialog.DialogIsOk() == true;
		}

		private void UcTimeCharter_SubCpBrokerageButtonClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				this.OpenBrokerage(timeCharterVM, this.GetSubCpBrokeragePosition(ucTimeCharter));
			}
		}

		/// <summary>
		/// The sub CP is taken from the sheet and edited by the brokerage window. Only an OK result
		/// makes the method return true.
		/// </summary>
		private bool OpenBrokerage(TimeCharterVM TimeCharterVM,
			WindowPosition windowPosition)
		{
			var outData = (TimeCharterCp)((TimeCharterSheet)TimeCharterVM.GetSheet())
				.GetCp(CharterPartyType.SubCp);

			var window = new Jaldevo.Tramper.Windows.Brokerage.TimeCharterBrokerageWindow(windowPosition, outData);

			bool? result = window.DialogIsOk();
			// The window edits the sub CP itself: however it closes, the sheet takes the CP and is worked out again.
			new BrokerageState { TimeCharterVM = TimeCharterVM, window = window }.ApplyBrokerage();

			return result == true;
		}

		private void UcTimeCharter_HeadCpBallastBonusButtonClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				this.OpenHeadCpBallastBonus(timeCharterVM, this.GetHeadCpBallastBonus(ucTimeCharter));
			}
		}

		/// <summary>
		/// The dialog receives the head CP's ballast bonus and the additional rate from the head
		/// CP's hire. result ?? false gives the same answer as comparing with true.
		/// </summary>
		private bool OpenHeadCpBallastBonus(TimeCharterVM timeCharterVM, WindowPosition windowPosition)
		{
			var originOut = (Types.BallastBonus)((TimeCharterSheet)timeCharterVM.GetSheet()).GetCp(
				CharterPartyType.HeadCp).BallastBonus;

			var headCpBallastBonusGridVars = GetCpHire(timeCharterVM, CharterPartyType.HeadCp).AdditionalRate;

			var window = new BallastBonusDialog(originOut, headCpBallastBonusGridVars, true,
					windowPosition);

			bool? result = window.DialogIsOk();
			// The dialog edits the head CP's bonus itself: however it closes, the sheet takes it and is worked out again.
			new BallastBonusHandler { timeCharterVM = timeCharterVM, window = window }.ApplyBallastBonus();

			return result ?? false;
		}

		/// <summary>
		/// Placed with the same position helper as the sub CP brokerage button.
		/// </summary>
		private void UcTimeCharter_SubCpBallastBonusButtonClick(object sender, EventArgs e)
		{
			if (viewModel.ActiveSheet is TimeCharterVM timeCharterVM)
			{
				this.OpenSubCpBallastBonus(timeCharterVM, this.GetSubCpBrokeragePosition(ucTimeCharter));
			}
		}

		#endregion
	}
}
