using System.Windows.Data;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Util
{
    public static class ComboBoxEditExtensions
    {
        /// <summary>
        /// Shows the key/value pairs set as the edit's DataContext, with the given text when nothing is chosen.
        /// </summary>
        public static void InitComboBoxEdit(this ComboBoxEdit comboBoxEdit, string nullText, bool immediatePopup, TooltipItemType tooltipItemType,
            double popupMinWidth, bool isTextEditable, bool sourceIsStringyfiedEnum, string invalidValueText, bool allowNullInput)
        {
            comboBoxEdit.NullText = nullText;
            comboBoxEdit.ImmediatePopup = immediatePopup;
            comboBoxEdit.IsTextEditable = isTextEditable;
            comboBoxEdit.DisplayMember = "Key";
            comboBoxEdit.ValueMember = "Value";
            comboBoxEdit.SetBinding(LookUpEditBase.ItemsSourceProperty, new Binding());
        }
    }
}
