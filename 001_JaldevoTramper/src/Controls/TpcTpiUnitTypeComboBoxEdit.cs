/*
 * A DevExpress combo box limited to two UnitType values, SDWT and GPF. No DisplayMember or
 * ValueMember is set, so each item is the enum value itself.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    public class TpcTpiUnitTypeComboBoxEdit : ComboBoxEdit
    {
        public TpcTpiUnitTypeComboBoxEdit()
        {
            var items = new List<UnitType>();
            items.Add(UnitType.SDWT);
            items.Add(UnitType.GPF);
            this.ConfigureItemSource(items);
        }
    }
}
