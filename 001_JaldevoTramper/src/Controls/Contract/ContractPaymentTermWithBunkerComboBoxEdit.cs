/*
 * A combo box that offers two payment-term choices, each a text paired with a bool: "Include" with
 * true and "To Owners Account" with false.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Editors;
using DevExpress.Data;

namespace Jaldevo.Tramper.Controls.Contract {
    public class ContractPaymentTermWithBunkerComboBoxEdit : ComboBoxEdit {

        public ContractPaymentTermWithBunkerComboBoxEdit() {
            IsTextEditable = true;
            AllowCollapseWhenNoItems = false;
            AcceptNullValueKeys = true;
            this.ItemsSource = new List<KeyValuePair<string, bool>> {
                new KeyValuePair<string, bool>("Include", true),
                new KeyValuePair<string, bool>("To Owners Account", false),
            };
            // Text editing is turned on only while the constructor sets up the editor. It ends
            // non-editable, so users must pick from the list.
            IsTextEditable = false;
        }
    }
}
