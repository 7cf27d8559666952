/*
 * A DevExpress combo box listing four ContractCevRateType values, Undefined, Loading, Discharging
 * and Both, each shown by its GetLabel text and stored as the enum itself.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Contract {
    /// <summary>
    /// Control for ContractCevType.
    /// </summary>
    public class ContractCevTypeComboBoxEdit: ComboBoxEdit {
        public ContractCevTypeComboBoxEdit(): base() {
            #region ItemsSource
            List<KeyValuePair<string, ContractCevRateType>> list = new List<KeyValuePair<string, ContractCevRateType>>();
            // Undefined is an ordinary selectable item here, so picking it sets the editor's value
            // to that enum value.
            list.Add(new KeyValuePair<string, ContractCevRateType>(ContractCevRateType.Undefined.GetLabel(), ContractCevRateType.Undefined));
            list.Add(new KeyValuePair<string, ContractCevRateType>(ContractCevRateType.Loading.GetLabel(), ContractCevRateType.Loading));
            list.Add(new KeyValuePair<string, ContractCevRateType>(ContractCevRateType.Discharging.GetLabel(), ContractCevRateType.Discharging));
            list.Add(new KeyValuePair<string, ContractCevRateType>(ContractCevRateType.Both.GetLabel(), ContractCevRateType.Both));
            ItemsSource = list;
            #endregion

            // Set after ItemsSource; Key supplies the shown label and Value the stored enum, and
            // AllowDefaultButton is left at its default.
            DisplayMember = "Key";
            ValueMember = "Value";
        }
    }
}
