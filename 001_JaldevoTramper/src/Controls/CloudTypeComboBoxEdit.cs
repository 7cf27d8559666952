/*
 * Defines a DevExpress combo box that lists a fixed set of cloud types for selection. The
 * constructor fills its items once, showing each item's label while its edit value is the matching
 * TisCloudType.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    public class CloudTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public CloudTypeComboBoxEdit()
        {
            // Items appear in the order they are added here; each Key is the text shown, and each
            // Value is the enum it selects.
            List<KeyValuePair<string, TisCloudType>> list = new List<KeyValuePair<string, TisCloudType>>();
            list.Add(new KeyValuePair<string, TisCloudType>("SP-Global", TisCloudType.SPGlobal));
            list.Add(new KeyValuePair<string, TisCloudType>("EA-VesselsValue", TisCloudType.VesselsValue));
            list.Add(new KeyValuePair<string, TisCloudType>("EA-BrokerFees", TisCloudType.BrokerFees));
            list.Add(new KeyValuePair<string, TisCloudType>("EA-BunkerPrice", TisCloudType.BunkerPrice));
            list.Add(new KeyValuePair<string, TisCloudType>("EA-PortDiffs", TisCloudType.PortDiffs));
            list.Add(new KeyValuePair<string, TisCloudType>("EA-T/C Estimator", TisCloudType.TC));
            list.Add(new KeyValuePair<string, TisCloudType>("EA-HRA", TisCloudType.HRA));
            this.ItemsSource = list;
            // With DisplayMember set to Key and ValueMember set to Value, the editor shows the
            // label text but its edit value is the TisCloudType enum.
            this.DisplayMember = "Key";
            this.ValueMember = "Value";
        }

    }
}
