/*
 * Builds the import operation window for an import mode. It sets its own fields first, then
 * attaches a new view model whose duplicate event it handles, then applies the position.
 */
using System.Collections.Generic;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation;

public partial class ImportOperationWindow
{
    private ImportOperationWindow(WindowPosition windowPosition, ImportMode importMode)
    {
        InitializeComponent();

        this.importMode = importMode;
        filePaths = new List<string>();

        var viewModel = new ImportOperationVM();
        viewModel.OperationDuplicated += ViewModel_OperationDuplicated;
        DataContext = viewModel;

        SetWindowPosition(windowPosition);
    }
}
