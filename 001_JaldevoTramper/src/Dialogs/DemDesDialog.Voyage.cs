using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Dialogs;

public partial class DemDesDialog
{
    /// <summary>
    /// The dialog for a voyage sheet: OK writes back to <see cref="VoyageData" />; no charter party type applies.
    /// </summary>
    public DemDesDialog(VoyageCargoSection cargoSection, VoyagePortSection portSection, WindowPosition windowPosition)
    {
        VoyageData = portSection;
        sheetType = SheetType.Voyage;
        WindowPositionHelper.AddPosition(windowPosition, this);
        InitializeComponent();
        DataContext = this;
        BuildItems(portSection, cargoSection);
    }
}
