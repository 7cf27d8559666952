/*
 * Sets up a DevExpress combo box that lets the user type, autocomplete and filter while choosing a
 * SoaItemType under a readable label.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public class HireSoaItemTypeComboBoxEdit:ComboBoxEdit
    {
        public HireSoaItemTypeComboBoxEdit()
        {
            AutoComplete = true;
            IsTextEditable = true;
            ImmediatePopup = true;

            // Each pair shows its Key as text, and selecting it binds its Value, because of the
            // DisplayMember and ValueMember settings below.
            ItemsSource = new List<KeyValuePair<string, SoaItemType>> { new KeyValuePair<string, SoaItemType>("Group Item", SoaItemType.Group), new KeyValuePair<string, SoaItemType>("HireSoaItem", SoaItemType.Item) };
            DisplayMember = "Key";
            ValueMember = "Value";
        }
    }
}
