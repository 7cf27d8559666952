/*
 * A combo box editor for picking a SoaRateInputMode from a fixed list of three modes, each
 * labelled with its ToText string.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class SoaInputModeComboBoxEdit : ComboBoxEdit
    {
        public SoaInputModeComboBoxEdit()
        {
            base.ShowNullText = true;
            // Items are KeyValuePairs, so Key is the text shown and Value, the enum itself,
            // becomes the editor's value.
            base.DisplayMember = "Key";
            base.ValueMember = "Value";
            // Typed text auto-completes against the Key labels.
            base.IsTextEditable = true;
            base.AutoComplete = true;

            // The list order (Adjusted, Confirmed, Manual) sets the drop-down order.
            List<KeyValuePair<string, SoaRateInputMode>> modeTypeSource = new List<KeyValuePair<string, SoaRateInputMode>>();
            modeTypeSource.Add(new KeyValuePair<string, SoaRateInputMode>(SoaRateInputMode.Adjusted.ToText(), SoaRateInputMode.Adjusted));
            modeTypeSource.Add(new KeyValuePair<string, SoaRateInputMode>(SoaRateInputMode.Confirmed.ToText(), SoaRateInputMode.Confirmed));
            modeTypeSource.Add(new KeyValuePair<string, SoaRateInputMode>(SoaRateInputMode.Manual.ToText(), SoaRateInputMode.Manual));

            base.ItemsSource = modeTypeSource;
        }
    }
}
