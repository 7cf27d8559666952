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
        /// An editor shown in a grid cell puts the item it took into the cell's row at once, as a
        /// popup editor's value is posted when it closes, in the form the cell's field holds it:
        /// a text field takes its name, a number field its id, a field that holds a record with an
        /// id (an account's also under AccountId) and a name a new one of both.
        /// </summary>
        public static void PostToCell(this BaseEdit edit, int? id, string name)
        {
            if (!(edit.GetCellData() is EditGridCellData cell) || string.IsNullOrEmpty(cell.Column?.FieldName))
                return;
            var path = cell.Column.FieldName.Split('.');
            object target = cell.RowData?.Row;
            foreach (var member in path.Take(path.Length - 1))
                target = target == null ? null : TypeDescriptor.GetProperties(target)[member]?.GetValue(target);
            var property = target == null ? null : TypeDescriptor.GetProperties(target)[path.Last()];
            if (property == null || property.IsReadOnly)
                return;
            var type = property.PropertyType;
            if (type == typeof(string))
                property.SetValue(target, name);
            else if (type == typeof(int?) || (type == typeof(int) && id != null))
                property.SetValue(target, id);
            else if (type.GetProperty("Id")?.PropertyType == typeof(int?) && type.GetProperty("Name")?.PropertyType == typeof(string) && type.GetConstructor(System.Type.EmptyTypes) != null)
            {
                var item = System.Activator.CreateInstance(type);
                type.GetProperty("Id").SetValue(item, id);
                if (type.GetProperty("AccountId")?.PropertyType == typeof(int?))
                    type.GetProperty("AccountId").SetValue(item, id);
                type.GetProperty("Name").SetValue(item, name);
                property.SetValue(target, item);
            }
        }
    }
}
