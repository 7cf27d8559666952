/*
 * Hosts one estimation workbook in a window bound to a WorkbookVM. The constructor sets the data
 * context, subscribes to the view model's events and restores the window's placement from the
 * registry; SaveWindowPosition writes the same registry names back. On load, the window is placed
 * on the screen under the mouse cursor. The three public events keep their handler lists in fields
 * updated without locks. Callers can select a sheet tab by id or duplicate a sheet through the
 * view model.
 */
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Estimation
{
	public partial class WorkbookWindow : BaseWindow, IWorkbookWindow
	{
		/// <summary>
		/// Adding runs a compare-and-swap loop: combine the current list with the new handler, then
		/// store it only if the field still holds the list that was read. If another thread changed
		/// it first, the loop retries from that newer list.
		/// </summary>
		public event DuplicateSheetClickHandler DuplicateVoyage
		{
			add
			{
				DuplicateSheetClickHandler current = duplicateVoyageHandler;
				DuplicateSheetClickHandler previous;
				do
				{
					previous = current;
					DuplicateSheetClickHandler combined = (DuplicateSheetClickHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref duplicateVoyageHandler, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				DuplicateSheetClickHandler current = duplicateVoyageHandler;
				DuplicateSheetClickHandler previous;
				do
				{
					previous = current;
					// Delegate.Remove returns null when the last handler goes, so the field is
					// null again with no subscribers.
					DuplicateSheetClickHandler remaining = (DuplicateSheetClickHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref duplicateVoyageHandler, remaining, previous);
				}
				while ((object)current != previous);
			}
		}

		/// <summary>
		/// Uses the same retrying compare-and-swap pattern as DuplicateVoyage.
		/// </summary>
		public event EventHandler NewWorkbookClick
		{
			add
			{
				EventHandler current = newWorkbookClickHandler;
				EventHandler previous;
				do
				{
					previous = current;
					EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref newWorkbookClickHandler, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				EventHandler current = newWorkbookClickHandler;
				EventHandler previous;
				do
				{
					previous = current;
					EventHandler remaining = (EventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref newWorkbookClickHandler, remaining, previous);
				}
				while ((object)current != previous);
			}
		}

		/// <summary>
		/// Uses the same lock-free pattern; subscribers receive an int.
		/// </summary>
		public event EventHandler<int> OpenOperation
		{
			add
			{
				EventHandler<int> current = openOperationHandler;
				EventHandler<int> previous;
				do
				{
					previous = current;
					EventHandler<int> combined = (EventHandler<int>)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref openOperationHandler, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				EventHandler<int> current = openOperationHandler;
				EventHandler<int> previous;
				do
				{
					previous = current;
					EventHandler<int> remaining = (EventHandler<int>)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref openOperationHandler, remaining, previous);
				}
				while ((object)current != previous);
			}
		}

		public WorkbookWindow(WorkbookVM vm, WindowPosition windowPosition)
		{
			allowCloseCancel = true;
			InitializeComponent();
			// viewModel must be assigned before SetEventHandlers, which subscribes through it and
			// would throw on a null reference.
			base.DataContext = vm;
			viewModel = vm;
			SetEventHandlers(attach: true);
			// Each window gets its own CreateWorkbookContext that points back to it, subscribed
			// through the custom add accessor above.
			NewWorkbookClick += new CreateWorkbookContext { estimation = this }.OnOpenWorkbookRequested;
			windowPosition.Apply(this);
			// LoadWindowPosition always assigns Left, WindowState and Top, so the stored values
			// win over anything Apply set for those three.
			LoadWindowPosition();
		}

		private void LoadWindowPosition()
		{
			// CreateSubKey opens the key or creates it if it is missing; the using block releases
			// the handle.
			using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(Settings.WindowsRegistryKey))
			{
				// Value names are the window name plus a parameter suffix, matching those written
				// by SaveWindowPosition.
				base.Left = registryKey.GetDoubleValue(GetWindowName() + WindowParameter.Left, 49, 2, 14);
				base.WindowState = registryKey.GetWindowState(GetWindowName() + WindowParameter.State);
				base.Top = registryKey.GetDoubleValue(GetWindowName() + WindowParameter.Top, 50, 2, 14);
			}
		}

		/// <summary>
		/// Pass true to subscribe and false to remove the same seven handlers. Calls must pair, or
		/// handlers run twice.
		/// </summary>
		private void SetEventHandlers(bool attach)
		{
			if (attach)
			{
				viewModel.GetBypassEcaDistance += WorkbookVM_GetBypassEcaDistance;
				viewModel.GetOptimizedBypassEcaDistance += WorkbookVM_GetOptimizedBypassEcaDistance;
				viewModel.SelectedSheetChanged += WorkbookVM_SelectedSheetChanged;
				viewModel.SheetUpdated += WorkbookVM_SheetUpdated;
				viewModel.GetDistanceEnd += WorkbookVM_GetDistanceEnd;
				viewModel.WorkbookUnlocked += WorkbookVM_WorkbookUnlocked;
				viewModel.WorkbookClosingRequestReceived += WorkbookVM_WorkbookClosingRequestReceived;
			}
			else
			{
				viewModel.GetBypassEcaDistance -= WorkbookVM_GetBypassEcaDistance;
				viewModel.GetOptimizedBypassEcaDistance -= WorkbookVM_GetOptimizedBypassEcaDistance;
				viewModel.SelectedSheetChanged -= WorkbookVM_SelectedSheetChanged;
				viewModel.SheetUpdated -= WorkbookVM_SheetUpdated;
				viewModel.GetDistanceEnd -= WorkbookVM_GetDistanceEnd;
				viewModel.WorkbookUnlocked -= WorkbookVM_WorkbookUnlocked;
				viewModel.WorkbookClosingRequestReceived -= WorkbookVM_WorkbookClosingRequestReceived;
			}
		}

		private void WWorkbook_Loaded(object sender, RoutedEventArgs e)
		{
			// The screen is read from the cursor before any other work. It is passed to
			// SetPosition only after UpdateLayout, so the window's measured size is known.
			System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(System.Windows.Forms.Cursor.Position);
			Jaldevo.Tramper.ViewModel.WorkbookWindowVM.Create(this);
			SetDocumentViewerNavigationButtonsVisible(isVisible: true, visibleForPrintPreview: false);
			CaptureImageEvent(sender, e);
			UpdateLayout();
			SetPosition(screen);
		}

		private void SetLoadingDecoratorVisible(bool isVisible, bool restoreBinding = false)
		{
			// Assigning the property locally replaces its binding; restoreBinding reattaches
			// bndSplashScreenShown.
			ldDecorator.IsSplashScreenShown = isVisible;
			if (restoreBinding)
			{
				ldDecorator.SetBinding(LoadingDecorator.IsSplashScreenShownProperty, bndSplashScreenShown);
			}
		}

		private void WWorkbook_Shown(object sender, EventArgs e)
		{
			Activate();
			dpWorkbook.IsEnabled = true;
			// A same-thread Invoke at ContextIdle waits while higher-priority queued work, such as
			// layout and rendering, is processed first, then runs ApplyStartupState before
			// returning.
			Application.Current.Dispatcher.Invoke(new Action(ApplyStartupState), DispatcherPriority.ContextIdle);
		}

		private void WWorkbook_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			SetTabPagesPoint();
		}

		private void SaveWindowPosition()
		{
			using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(Settings.WindowsRegistryKey))
			{
				registryKey.SetValue(GetWindowName() + WindowParameter.Left, base.Left);
				registryKey.SetValue(GetWindowName() + WindowParameter.Top, base.Top);
				// WindowState is stored as its int value, the form GetWindowState reads back.
				registryKey.SetValue(GetWindowName() + WindowParameter.State, (int)base.WindowState);
			}
		}

		public void OpenSelectedSheet(int selectedSheetId)
		{
			// If no sheet has that id, TabIndex stays unchanged.
			ISheetVM res = viewModel.SheetVMs.FirstOrDefault((ISheetVM sht) => sht.SheetId == selectedSheetId);
			if (res != null)
			{
				// The tab index is the sheet's position in SheetVMs, e.g. the third sheet in the
				// list gives index 2.
				viewModel.TabIndex = viewModel.SheetVMs.IndexOf(res);
			}
		}

		public void DuplicateSheet(ISheetVM sheet, bool isNewWorkbook, bool convertMode)
		{
			// Only the sheet's underlying Sheet is forwarded, not the view model wrapper.
			viewModel.duplicateSheet(sheet.Sheet, isNewWorkbook, convertMode);
		}
	}
}
