/*
 * A DevExpress combo box offering the draft units, metres or feet, each shown by its Japanese
 * label while its edit value is the matching UnitType.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    public class DraftUnitTypeComboBoxEdit : ComboBoxEdit
    {
        public DraftUnitTypeComboBoxEdit()
        {
            this.ConfigureItemSource(new List<KeyValuePair<string, UnitType>>
            {
                new KeyValuePair<string, UnitType>("メートル", UnitType.Meter),
                new KeyValuePair<string, UnitType>("フィート", UnitType.Feet),
            });
            // Key is displayed and Value becomes the edit value, so bindings see UnitType.Meter or
            // UnitType.Feet, never the label text.
            DisplayMember = nameof(KeyValuePair<string, UnitType>.Key);
            ValueMember = nameof(KeyValuePair<string, UnitType>.Value);
        }
    }
}
