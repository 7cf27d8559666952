using System.ComponentModel;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class BaseEditCellDataExtensions
    {
        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetCellData(this BaseEdit edit) => edit.DataContext;

        /// <summary>
        /// An editor shown in a grid cell puts the name it took into the cell's row at once, as a
        /// popup editor's value is posted when it closes; only a field that holds text takes it.
        /// </summary>
        public static void PostToCell(this BaseEdit edit, string name)
        {
            if (!(edit.GetCellData() is EditGridCellData cell) || string.IsNullOrEmpty(cell.Column?.FieldName))
                return;
            var path = cell.Column.FieldName.Split('.');
            object target = cell.RowData?.Row;
            foreach (var member in path.Take(path.Length - 1))
                target = target == null ? null : TypeDescriptor.GetProperties(target)[member]?.GetValue(target);
            var property = target == null ? null : TypeDescriptor.GetProperties(target)[path.Last()];
            if (property != null && property.PropertyType == typeof(string) && !property.IsReadOnly)
                property.SetValue(target, name);
        }
    }
}
