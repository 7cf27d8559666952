/*
 * DevExpress combo box preloaded with two label-to-SoaItemType pairs, so its EditValue is the
 * chosen enum member.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// 請求書作成明細の種別
    /// </summary>
    public class SoaItemTypeComboBoxEdit : ComboBoxEdit
    {
        public SoaItemTypeComboBoxEdit()
        {
            AllowMouseWheel = false;
            // Key and Value are KeyValuePair's property names: the label is shown and the enum is
            // stored.
            DisplayMember = "Key";
            ValueMember = "Value";
            ItemsSource = new List<KeyValuePair<string, SoaItemType>>
            {
                new("費用明細", SoaItemType.Soa),
                new("認識文", SoaItemType.SoaText),
            };
        }
    }
}
