using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Currency
{
    public partial class CurrencyComboBoxEdit
    {
        /// <summary>
        /// Posts the editor's value to the source it is bound to, as PostEditor does inside a grid.
        /// </summary>
        private static void SetParentDefaultValue(BaseEdit edit, object oldValue, object newValue)
        {
            edit.GetBindingExpression(EditValueProperty)?.UpdateSource();
        }
    }
}
