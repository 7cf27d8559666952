/*
 * Shows a list of employment contracts for a given contract and workbook id. Load builds the view
 * model and loads its contracts behind a waiting dialog, then creates the window, and disposes the
 * view model if either step throws. The grid shows each cargo list one item per line. A
 * double-click or a row button opens that contract in an operation window for editing. Refresh
 * reloads the list, and closing the window disposes the view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Windows.Operation;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Windows.Contract;

/// <summary>
/// Interaction logic for EmploymentContractListWindow.xaml
/// </summary>
public partial class EmploymentContractListWindow : BaseWindow
{
  /// <summary>
  /// Casts DataContext, so it relies on the constructor having set it to this view model type.
  /// </summary>
  private EmploymentContractListVM ViewModel => (EmploymentContractListVM)this.DataContext;

  public ObservableCollection<ContractInfo> ContractInfos => this.ViewModel.ContractInfos;



  public static EmploymentContractListWindow Load(WindowPosition windowPosition, IContract contract, int workbookId)
  {
    // Once the window is built it owns the view model; it is disposed here only if construction
    // fails.
    var viewModel = DialogExtension.ShowWaiting(windowPosition, () => CreateViewModel(contract, workbookId));

    try
    {
      return new EmploymentContractListWindow(windowPosition, viewModel);
    }
    catch
    {
      viewModel.Dispose();

      throw;
    }
  }

  private static EmploymentContractListVM CreateViewModel(IContract contract, int workbookId)
  {
    var viewModel = new EmploymentContractListVM(contract, workbookId);

    try
    {
      viewModel.LoadContracts();

      return viewModel;
    }
    catch
    {
      // Disposes the view model when loading fails, before the error leaves Load.
      viewModel.Dispose();

      throw;
    }
  }

  private EmploymentContractListWindow(WindowPosition windowPosition, EmploymentContractListVM viewModel)
  {
    this.InitializeComponent();


    // Set after InitializeComponent so the XAML bindings resolve against the loaded view model.
    this.DataContext = viewModel;


    windowPosition.ResetPosition(this);
  }


  private void GContracts_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
  {
    if (e.Column == this.gcCargo)
    {
      // Only string sequences are joined, so ["Coal","Iron"] shows as two lines; any other value
      // keeps the grid's default text.
      if (e.Value as IEnumerable<string> is { } commodities)
      {
        e.DisplayText = string.Join("\r\n", commodities);
      }
    }
  }

  private void GContracts_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
  {
    if (this.gContracts.CurrentItem is ContractItem contractItem)
    {
      this.OpenContract(contractItem);
    }
  }

  private void BtnOpenContract_Click(object sender, System.Windows.RoutedEventArgs e)
  {
    // The button lives in a grid cell, so the row comes from the cell's data context rather than
    // the grid's current item.
    if (sender is FrameworkElement fe && fe.DataContext is EditGridCellData editData && editData.RowData.Row is ContractItem contractItem)
    {
      this.OpenContract(contractItem);
    }
  }


  private void OpenContract(ContractItem contract)
  {
    var windowPosition = OwnerlessWindowPosition.Create(this);

    TramperOperationWindow.Load(TramperWorkbook.GetWindowPosition(), contract.ContractId, contract.ForeignContract, windowPosition, OpenType.Edit);
  }


  private void BtnRefresh_Click(object sender, System.Windows.RoutedEventArgs e)
  {
    this.ViewModel.LoadContracts();
  }

  private void BtnClose_Click(object sender, System.Windows.RoutedEventArgs e)
  {
    this.Close();
  }


  private void WEmploymentContractList_Closed(object sender, EventArgs e)
  {
    // Releases the view model the window took over in Load; Escape and the Close button both end
    // up here.
    this.ViewModel.Dispose();
  }

  private void WEmploymentContractList_KeyDown(object sender, KeyEventArgs e)
  {
    if (e.Key == Key.Escape)
    {
      this.Close();
    }
  }
}
