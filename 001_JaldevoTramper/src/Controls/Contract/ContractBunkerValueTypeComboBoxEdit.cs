/*
 * A DevExpress combo box offering three bunker value types, MGO, IFO380 and VLSFO, in that order;
 * each item pairs the type's label with the enum value, so the user sees the label while the
 * editor holds the enum.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Contract {
    /// <summary>
    /// Control for ContractBunkerValueType.
    /// </summary>
    public class ContractBunkerValueTypeComboBoxEdit: ComboBoxEdit {
        public ContractBunkerValueTypeComboBoxEdit() {
            AllowDefaultButton = false;
            // Key carries the label text and Value the enum, so EditValue reads and writes a
            // ContractBunkerValueType.
            DisplayMember = "Key";
            ValueMember = "Value";

            List<KeyValuePair<string, ContractBunkerValueType>> list = new List<KeyValuePair<string, ContractBunkerValueType>>();
            list.Add(new KeyValuePair<string, ContractBunkerValueType>(ContractBunkerValueType.MGO.GetLabel(), ContractBunkerValueType.MGO));
            list.Add(new KeyValuePair<string, ContractBunkerValueType>(ContractBunkerValueType.IFO380.GetLabel(), ContractBunkerValueType.IFO380));
            list.Add(new KeyValuePair<string, ContractBunkerValueType>(ContractBunkerValueType.VLSFO.GetLabel(), ContractBunkerValueType.VLSFO));
            ItemsSource = list;
        }
    }
}
