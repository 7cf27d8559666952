namespace Jaldevo.Tramper.Controls.Estimation;
public partial class CargoReletResultControl
{
    /// <summary>
    /// Lays the result grids' rows out again.
    /// </summary>
    public void InitLineSpace()
    {
        gcGridControl.RefreshData();
        gCargoReletResult.RefreshData();
    }
}
