using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's tree list view.
    /// </summary>
    public class GeneralTreeListView : TreeListView
    {
    }
}
