using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Estimation;
public partial class CargoReletResultControl
{
    /// <summary>
    /// A key that leaves the result grid at its edge, passed on to the owner.
    /// </summary>
    public event KeyEventHandler FocusChanged;

    private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e) =>
        tvTableView.GridControlPreviewKeyDown(e, this, FocusChanged);

    /// <summary>
    /// Lays the result grids' rows out again.
    /// </summary>
    public void InitLineSpace()
    {
        gcGridControl.RefreshData();
        gCargoReletResult.RefreshData();
    }
}
