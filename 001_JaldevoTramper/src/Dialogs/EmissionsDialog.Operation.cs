using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs;

public partial class EmissionsDialog
{
    /// <summary>
    /// Raised when the dialog closes with its entry accepted.
    /// </summary>
    public event Action Applied;

    /// <summary>
    /// The dialog on the view model's emission entry, placed at <paramref name="windowPosition" />.
    /// </summary>
    public static EmissionsDialog CreateInstance(EmissionVM viewModel, WindowPosition windowPosition)
    {
        var dialog = new EmissionsDialog(viewModel.Emission, windowPosition);
        dialog.Closed += (sender, e) =>
        {
            if (dialog.DialogResult == true)
                dialog.Applied?.Invoke();
        };
        return dialog;
    }
}
