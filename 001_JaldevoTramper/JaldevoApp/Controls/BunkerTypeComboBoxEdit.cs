using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks a bunker type.
    /// </summary>
    public class BunkerTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// The grid column whose header holds this combo box.
        /// </summary>
        public ColumnBase Column => GridColumnHeader.GetGridColumn(this);
    }
}
