using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

public static partial class DialogExtension
{
    /// <summary>
    /// Shows the message of <paramref name="keyMessage" /> over the window.
    /// </summary>
    public static void ShowLocalizedMessage(this Window window, string keyMessage) => window.ShowMessageBox(keyMessage);

    /// <summary>
    /// The vessel dialog on a vessel read from the service, centred on its owner;
    /// <paramref name="saveVessel" /> stores the changes.
    /// </summary>
    public static VesselDialog CreateVesselDialog(Window owner, ReadVesselResponse response, Action<int?, VesselData> saveVessel, bool isReadOnly)
    {
        return VesselDialog.CreateVesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), response, saveVessel, isReadOnly);
    }

    /// <summary>
    /// The vessel dialog on the given vessel, centred on its owner.
    /// </summary>
    public static VesselDialog CreateVesselDialog(Window owner, VesselData vessel, bool isReadOnly)
    {
        return VesselDialog.CreateVesselDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), vessel, isReadOnly);
    }

    /// <summary>
    /// A new operation expense of the workbook's vessel, centred on its owner.
    /// </summary>
    public static Jaldevo.Tramper.Windows.Balancing.OperationExpenseWindow CreateOperationExpenseWindow(Jaldevo.Tramper.ViewModel.Operation.ProfitCalculator profitCalculator, Window owner)
    {
        var vessel = profitCalculator.Vessel;
        var data = new Jaldevo.Tramper.Types.Balancing.OperationExpense.OperationExpenseData { Vessel = vessel, VesselId = vessel?.Id, OperationWorkbookInfo = profitCalculator.WorkbookInfo };
        var window = Jaldevo.Tramper.Windows.Balancing.OperationExpenseWindow.Create(data, new WindowPosition(owner, WindowStartupLocation.CenterOwner));
        window.Owner = owner;
        return window;
    }
}
