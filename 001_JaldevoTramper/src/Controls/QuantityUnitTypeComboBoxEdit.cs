/*
 * A DevExpress combo box listing nine quantity units, each a Japanese label paired with a UnitType
 * and handed to ConfigureItemSource in the order written. The list reuses Meter and Feet from the
 * draft-unit box and adds weight, volume, barrel, litre and gallon-based units.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    public class QuantityUnitTypeComboBoxEdit : ComboBoxEdit
    {
        public QuantityUnitTypeComboBoxEdit()
        {
            this.ConfigureItemSource(new List<KeyValuePair<string, UnitType>>
            {
                new KeyValuePair<string, UnitType>("重量トン", UnitType.WeightTon),
                new KeyValuePair<string, UnitType>("体積トン", UnitType.VolumeTon),
                new KeyValuePair<string, UnitType>("バレル", UnitType.Barrel),
                new KeyValuePair<string, UnitType>("メートル", UnitType.Meter),
                new KeyValuePair<string, UnitType>("フィート", UnitType.Feet),
                new KeyValuePair<string, UnitType>("キロリットル", UnitType.Kiloliter),
                new KeyValuePair<string, UnitType>("リットル", UnitType.Liter),
                new KeyValuePair<string, UnitType>("キロギァロン", UnitType.KilloUSGal),
                new KeyValuePair<string, UnitType>("ミリオンロン", UnitType.MillionUSGal),
            });
            // The label in Key is what the user sees and Value becomes the edit value, so choosing
            // the fourth entry binds UnitType.Meter.
            DisplayMember = nameof(KeyValuePair<string, UnitType>.Key);
            ValueMember = nameof(KeyValuePair<string, UnitType>.Value);
        }
    }
}
