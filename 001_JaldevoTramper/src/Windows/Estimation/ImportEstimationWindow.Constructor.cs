/*
 * Builds the import estimation window for an import mode. It sets its own fields first, then
 * attaches a new view model whose duplicate event it handles, then applies the position.
 */
using System.Collections.Generic;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation;

public partial class ImportEstimationWindow
{
    private ImportEstimationWindow(WindowPosition windowPosition, ImportMode importMode)
    {
        InitializeComponent();

        this.importMode = importMode;
        filePaths = new List<string>();

        var viewModel = new ImportEstimationVM();
        viewModel.EstimationDuplicated += ViewModel_EstimationDuplicated;
        DataContext = viewModel;

        SetWindowPosition(windowPosition);
    }
}
