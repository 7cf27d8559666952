// Stand-in's own helper (no DevExpress type): reads data members ("Vessel.Name", "[Vessel].[Name]")
// from a data row and turns a data source with its data member into the rows a report prints.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
namespace DevExpress.XtraReports.UI
{
    internal static class DataPath
    {
        public static object GetValue(object row, string path) => TryGetValue(row, path, out object value) ? value : null;

        /// <summary>
        /// Follows the member path from the row; false when a member is not there.
        /// </summary>
        public static bool TryGetValue(object row, string path, out object value)
        {
            value = row;
            if (string.IsNullOrEmpty(path))
                return true;
            foreach (string part in path.Split('.'))
            {
                string name = part.Trim().TrimStart('[').TrimEnd(']');
                if (name.Length == 0)
                    continue;
                if (value == null)
                    return true;
                if (value is IDictionary dictionary)
                {
                    if (!dictionary.Contains(name)) return false;
                    value = dictionary[name];
                    continue;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(name, true);
                if (property != null)
                {
                    value = property.GetValue(value);
                    continue;
                }
                var field = value.GetType().GetField(name);
                if (field == null)
                    return false;
                value = field.GetValue(value);
            }
            return true;
        }

        /// <summary>
        /// The data source itself: an ObjectDataSource gives what it holds (nothing while it holds only a
        /// type), with its own data member put before <paramref name="dataMember" />.
        /// </summary>
        public static object Unwrap(object dataSource, ref string dataMember)
        {
            if (dataSource is ObjectDataSource objectDataSource)
            {
                if (!string.IsNullOrEmpty(objectDataSource.DataMember))
                    dataMember = string.IsNullOrEmpty(dataMember) ? objectDataSource.DataMember : objectDataSource.DataMember + "." + dataMember;
                dataSource = objectDataSource.DataSource;
            }
            return dataSource is System.Type ? null : dataSource;
        }

        /// <summary>
        /// The rows of a source: the items of a list, or the object itself as the one row.
        /// </summary>
        public static IList<object> ToRows(object source)
        {
            var rows = new List<object>();
            if (source is IListSource listSource)
                source = listSource.GetList();
            if (source == null)
                return rows;
            if (source is IEnumerable items && !(source is string))
            {
                foreach (object item in items)
                    rows.Add(item);
            }
            else
                rows.Add(source);
            return rows;
        }

        /// <summary>
        /// The rows of a data source under its data member, read from the source itself (from its first
        /// row, when the source is a list).
        /// </summary>
        public static IList<object> GetRows(object dataSource, string dataMember)
        {
            object source = Unwrap(dataSource, ref dataMember);
            if (string.IsNullOrEmpty(dataMember))
                return ToRows(source);
            if (source is IListSource || (source is IEnumerable && !(source is string)))
            {
                IList<object> rows = ToRows(source);
                source = rows.Count > 0 ? rows[0] : null;
            }
            return TryGetValue(source, dataMember, out object value) ? ToRows(value) : new List<object>();
        }
    }
}
