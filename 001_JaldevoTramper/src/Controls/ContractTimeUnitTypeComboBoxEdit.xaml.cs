/*
 * A ComboBoxEdit that offers two time units, day and hour, as labelled nullable TimeUnitType
 * values. Unlike the quantity editor, it fills its items even in design mode.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls {
    public class ContractTimeUnitTypeComboBoxEdit : ComboBoxEdit {
        public ContractTimeUnitTypeComboBoxEdit() {
            ContractTimeUnitTypeComboBoxEdit control = this;

            control.SetItemsSourceAndDataContext(new List<KeyValuePair<string, TimeUnitType?>>() {
                new KeyValuePair<string, TimeUnitType?>("GÜN", TimeUnitType.Day ),
                new KeyValuePair<string, TimeUnitType?>("SAAT", TimeUnitType.Hour )});
            // The Key text is displayed, while the Value TimeUnitType becomes the editor's value.
            DisplayMember = "Key";
            ValueMember = "Value";
        }
    }
}
