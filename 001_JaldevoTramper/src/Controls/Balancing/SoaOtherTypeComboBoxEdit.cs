/*
 * DevExpress combo box offering two SoaOtherType choices as tuples, where Item1 is the shown label
 * and Item2 is the stored EditValue.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public class SoaOtherTypeComboBoxEdit : ComboBoxEdit
    {
        public SoaOtherTypeComboBoxEdit()
        {
            // The mouse wheel cannot change the chosen value.
            AllowMouseWheel = false;
            DisplayMember = "Item1";
            ValueMember = "Item2";
            ItemsSource = new List<System.Tuple<string, SoaOtherType>>
            {
                new("本船請求", SoaOtherType.Expense),
                new("水先案内補填", SoaOtherType.PilotagePad),
            };
        }
    }
}
