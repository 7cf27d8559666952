using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation;

public partial class CargoReletControl
{
    /// <summary>
    /// The left edge of the sheet, by which the workbook window places the port dialogs.
    /// </summary>
    public FrameworkElement wpLeft => ucCargoRelet;
}
