using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation;

public partial class CargoReletControl
{
    public static readonly DependencyProperty SheetProperty =
        DependencyProperty.Register(nameof(Sheet), typeof(ISheetVM), typeof(CargoReletControl), new PropertyMetadata(null, OnSheetChanged));

    /// <summary>
    /// The workbook's selected sheet: a cargo relet sheet becomes the control's data context,
    /// which its sections share (the vessel section takes its vessel); for another sheet the
    /// control has none.
    /// </summary>
    public ISheetVM Sheet
    {
        get => (ISheetVM)GetValue(SheetProperty);
        set => SetValue(SheetProperty, value);
    }

    private static void OnSheetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (CargoReletControl)d;
        var cargoReletVM = e.NewValue as CargoReletVM;
        control.DataContext = cargoReletVM;
        control.ucVesselSection.DataContext = cargoReletVM?.Sheet.Vessel;
    }

    /// <summary>
    /// The left edge of the sheet, by which the workbook window places the port dialogs.
    /// </summary>
    public FrameworkElement wpLeft => ucCargoRelet;

    /// <summary>
    /// A port picked (or cleared) in the port grid, which the grid has put into its row: the
    /// sheet's port rows take their cargoes again, and the sheet is updated.
    /// </summary>
    private void UcPortSection_PortChanged(object sender, System.EventArgs e) => SheetVM?.ChangeCargoPorts();
}
