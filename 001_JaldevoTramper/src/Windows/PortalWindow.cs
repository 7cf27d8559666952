/*
 * Builds the portal's tab list controls on demand, each bound to a view model held in a readonly
 * field, and opens or finds the balancing and contract detail windows. Each Get...Control method
 * builds its control on the first call, puts it in its tab and caches it, so later calls reuse the
 * same control and view model. The Create...Window methods choose a window class by type and build
 * it inside ldLoading.ShowWaiting. The static Get...Window methods search
 * Application.Current.Windows by type and match by id. The constructor shows a wait cursor while
 * the window initializes and runs its startup checks.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using Microsoft.Win32;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Controls.Portal.Statistics;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Account;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.ViewModel.Cargo;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Tramper.ViewModel.Statistics;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Tramper.Windows.Account;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.Windows.Cargo;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Shell;
using System.Windows.Threading;

// ReSharper disable LongLine
// ReSharper disable AccessToDisposedClosure
// ReSharper disable ReplaceWithSingleCallToFirstOrDefault
// ReSharper disable ReplaceWithSingleCallToFirst
// ReSharper disable ReplaceWithSingleCallToLast

namespace Jaldevo.Tramper.Windows
{
  public partial class PortalWindow
  {
    private AccountListControl? alcAccountList;
    private readonly AccountListVM accountListViewModel = new();
    /// <summary>
    /// Only the first call builds the control; after that the cached field is returned, so
    /// InitializeViewModel runs once per portal window.
    /// </summary>
    private AccountListControl GetAccountListControl()
    {
      if (alcAccountList == null)
      {
        AccountListControl control = new() { Margin = new Thickness(12) };
        control.FontSize = 20;

        control.InitializeViewModel(accountListViewModel);

        // The chained assignment fills the cache field and the tab content together, so the null
        // check above fails on every later call.
        tiAccountList.Content = alcAccountList = control;
      }
      return alcAccountList;
    }

    /// <summary>
    /// With isOpenedOnly false the condition is true for every window, so all AccountWindow
    /// instances are returned; with true, only those whose IsOpened is set remain.
    /// </summary>
    public static IEnumerable<AccountWindow> GetAccountWindows(bool isOpenedOnly = false) => Application.Current.Windows.OfType<AccountWindow>().Where(window => window.IsOpened || isOpenedOnly == false);

    /// <summary>
    /// Returns the first window whose AccountId matches, or null when none does. For example,
    /// accountId 7 with isOpenedOnly true skips a matching window whose IsOpened is false.
    /// </summary>
    public static AccountWindow GetAccountWindow(int accountId, bool isOpenedOnly = false) => GetAccountWindows(isOpenedOnly).FirstOrDefault(window => window.AccountId == accountId);
    private BalancingListControl? blcBalanceList;
    private readonly BalancingListVM balancingListViewModel = new();
    private BalancingListControl GetBalancingListControl()
    {
      if (blcBalanceList == null)
      {
        BalancingListControl control = new() { Margin = new Thickness(12) };
        control.FontSize = 20;

        control.InitializeViewModel(balancingListViewModel);

        tiBalance.Content = blcBalanceList = control;
      }
      return blcBalanceList;
    }
    /// <summary>
    /// balanceType selects the window class, and any other value throws
    /// ArgumentOutOfRangeException. balancingId is passed to the constructor unchanged, and the
    /// result is whatever ShowWaiting returns.
    /// </summary>
    public BaseWindow? CreateBalanceWindow(WindowPosition? windowPosition, BalancingType balanceType, int? balancingId = null) => balanceType switch
    {
      BalancingType.FullLoadOperationExpense => ldLoading.ShowWaiting(() => new OperationExpenseWindow(this, windowPosition, balancingId)),
      BalancingType.HireSoa => ldLoading.ShowWaiting(() => new HireSoaWindow(this, windowPosition, balancingId)),
      BalancingType.FreightSoa => ldLoading.ShowWaiting(() => new FreightSoaWindow(this, windowPosition, balancingId)),
      _ => throw new ArgumentOutOfRangeException(),
    };

    /// <summary>
    /// The same filter as GetAccountWindows, matched through the IBalancingWindow interface so that
    /// all three balancing window classes are found.
    /// </summary>
    public static IEnumerable<IBalancingWindow> GetBalancingWindows(bool isOpenedOnly = false) => Application.Current.Windows.OfType<IBalancingWindow>().Where(window => window.IsOpened || isOpenedOnly == false);

    public static IBalancingWindow? GetBalancingWindow(int balancingId, bool isOpenedOnly = false) => GetBalancingWindows(isOpenedOnly).FirstOrDefault(window => window.BalancingId == balancingId);

    /// <summary>
    /// The as cast gives null both when no window matches and when the match is not a BaseWindow.
    /// </summary>
    public static BaseWindow? GetBalancingBaseWindow(int balancingId, bool isOpenedOnly = false) => GetBalancingWindow(balancingId, isOpenedOnly) as BaseWindow;
    private CargoListControl? clcCargoList;
    private readonly CargoListVM cargoListViewModel = new();
    private CargoListControl GetCargoListControl()
    {
      if (clcCargoList == null)
      {
        CargoListControl control = new() { Margin = new Thickness(12) };
        control.FontSize = 20;

        control.InitializeViewModel(cargoListViewModel);

        // ReSharper disable once PossibleNullReferenceException
        tiCargoList.Content = clcCargoList = control;
      }
      return clcCargoList;
    }
    private ContractListControl? clcContractList;
    private readonly ContractListVM contractListViewModel = new();
    private ContractListControl GetContractListControl()
    {
      if (clcContractList == null)
      {
        ContractListControl control = new() { Margin = new Thickness(12) };
        control.FontSize = 20;

        control.InitializeViewModel(contractListViewModel);

        tiContract.Content = clcContractList = control;
      }
      return clcContractList;
    }
    /// <summary>
    /// isReadOnly comes from contractId: passing 42 opens the window with isReadOnly true, and
    /// passing null gives false.
    /// </summary>
    public BaseWindow? CreateContractWindow(ContractType contractType, int? contractId, WindowPosition? windowPosition) => CreateContractWindow(contractType, contractId, contractId != null, windowPosition);

    /// <summary>
    /// Only VoyageCharter and TimeCharter map to a window; every other contractType throws with the
    /// parameter name.
    /// </summary>
    public BaseWindow? CreateContractWindow(ContractType contractType, int? contractId, bool isReadOnly, WindowPosition? windowPosition) => contractType switch
    {
      ContractType.VoyageCharter => ldLoading.ShowWaiting(() => new VoyageContractWindow(this, windowPosition, contractId, isReadOnly)),
      ContractType.TimeCharter => ldLoading.ShowWaiting(() => new TimeCharterContractWindow(this, windowPosition, contractId, isReadOnly)),
      _ => throw new ArgumentOutOfRangeException(nameof(contractType))
    };

    public static IEnumerable<IContractWindow> GetContractWindows(bool isOpenedOnly = false) => Application.Current.Windows.OfType<IContractWindow>().Where(window => window.IsOpened || isOpenedOnly == false);

    public static IContractWindow? GetContractWindow(int contractId, bool isOpenedOnly = false) => GetContractWindows(isOpenedOnly).FirstOrDefault(window => window.ContractId == contractId);

    /// <summary>
    /// Null when nothing matches or when the matching window is not a BaseWindow.
    /// </summary>
    public static BaseWindow? GetContractBaseWindow(int contractId, bool isOpenedOnly = false) => GetContractWindow(contractId, isOpenedOnly) as BaseWindow;

    /// <summary>
    /// Only this class can set it, and it stays null until then.
    /// </summary>
    public PortalCloseReason? CloseReason { get; private set; }
    private bool isPortalLoaded;
    private bool isClosing;
    /// <summary>
    /// Registered under the name IsLoading and read and written through the IsLoading wrapper
    /// below; the default is false.
    /// </summary>
    public static readonly DependencyProperty IsTabChangingProperty = DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(PortalWindow), new PropertyMetadata(false));
    public bool IsLoading { get => (bool)GetValue(IsTabChangingProperty); set => SetValue(IsTabChangingProperty, value); }
    private bool isNoticeReceived;

    /// <summary>
    /// The wait cursor is cleared in finally, so it resets even when InitializeComponent or
    /// RunStartupChecks throws.
    /// </summary>
    public PortalWindow(WindowPosition? windowPosition)
    {
      Mouse.OverrideCursor = Cursors.Wait;
      try
      {
        InitializeComponent();
        RunStartupChecks();
      }
      finally
      {
        Mouse.OverrideCursor = null;
      }
    }

    private EstimationListControl? elcEstimationList;
    private readonly EstimationListVM estimationListViewModel = new();
    /// <summary>
    /// The timer is created disabled with a 12-second interval, so it does not tick until something
    /// sets IsEnabled or starts it.
    /// </summary>
    private readonly DispatcherTimer openWorkbookTimer = new() { Interval = TimeSpan.FromSeconds(12), IsEnabled = false };
    private IWorkbookWindow? testWorkbook;
    private ServerBasePortalMainControl? spmcMain;
    private readonly ServerBasePortalMainVM serverBaseMainViewModel = new();
    private FileBasePortalMainControl? fpmcMain;
    private readonly FileBasePortalMainVM fileBaseMainViewModel = new();
    private bool isSearchLinking;
    private StepType? searchLinkStep;
    private OperationListControl? olcOperationList;
    private readonly OperationListVM operationListViewModel = new();
    private TramperSinglePromotionControl? promotionControl;
    private PortDaListControl? plcPortDaList;
    private readonly PortDaListVM portDaListViewModel = new();
    private StatisticsControl? scStatisticsControl;
    private readonly StatisticsVM statisticsViewModel = new();
    private bool isToolsTabChanging;
    private System.Windows.Forms.NotifyIcon? trayIcon;
    private VesselListControl? vlcVesselList;
    private readonly VesselListVM vesselListViewModel = new();
  }
}
