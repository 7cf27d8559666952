using System.Collections;
using System.Linq;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public static class LookUpEditItemExtensions
    {
        /// <summary>
        /// The item of the editor's list whose value (its ValueMember, or the item itself) is <paramref name="value" />;
        /// null when there is none.
        /// </summary>
        public static object GetItemFromValue(this LookUpEditBase edit, object value) =>
            (edit.ItemsSource as IEnumerable)?.Cast<object>().FirstOrDefault(item => Equals(GetValue(edit, item), value));

        private static object GetValue(LookUpEditBase edit, object item) =>
            string.IsNullOrEmpty(edit.ValueMember) ? item : item?.GetType().GetProperty(edit.ValueMember)?.GetValue(item);
    }
}
