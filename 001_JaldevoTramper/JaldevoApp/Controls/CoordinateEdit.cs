using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor for a coordinate.
    /// </summary>
    public class CoordinateEdit : TextEdit
    {
    }
}
