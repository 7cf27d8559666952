/*
 * A combo box editor for choosing a SoaOtherStatus from two fixed entries, labelled with the
 * enum's ToString names.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class SoaOtherStatusComboBoxEdit : ComboBoxEdit
    {
        public SoaOtherStatusComboBoxEdit()
        {
            base.ShowNullText = true;
            base.AutoComplete = true;
            base.DisplayMember = "Key";

            List<KeyValuePair<string, SoaOtherStatus>> otherSoaTypeSource = new List<KeyValuePair<string, SoaOtherStatus>>();
            // Completed is added before None, so it appears first in the drop-down.
            otherSoaTypeSource.Add(new KeyValuePair<string, SoaOtherStatus>(SoaOtherStatus.Completed.ToString(), SoaOtherStatus.Completed));
            otherSoaTypeSource.Add(new KeyValuePair<string, SoaOtherStatus>(SoaOtherStatus.None.ToString(), SoaOtherStatus.None));
            base.ItemsSource = otherSoaTypeSource;

            base.IsTextEditable = true;
            // Value is the SoaOtherStatus in each pair, so picking an entry stores that enum as
            // the editor's value while Key stays the shown text.
            base.ValueMember = "Value";
        }
    }
}
