/*
 * A read-only DevExpress combo box that offers the four attachment types, showing each type's
 * GetName text and selecting the enum value itself.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;

namespace Jaldevo.Tramper.Controls
{
    public class AttachmentTypeComboBoxEdit : ComboBoxEdit
    {
        public AttachmentTypeComboBoxEdit()
        {
            AllowMouseWheel = true;
            // With text editing off, the user can only pick a listed type; typed text never
            // becomes a value.
            IsTextEditable = false;
            DisplayMember = "Key";
            ValueMember = "Value";
            // Each pair's Key is the shown name and its Value the bound enum, matching
            // DisplayMember and ValueMember; list order is the drop-down order.
            ItemsSource = new List<KeyValuePair<string, AttachmentType>>
            {
                new KeyValuePair<string, AttachmentType>(AttachmentType.Credit.GetName(), AttachmentType.Credit),
                new KeyValuePair<string, AttachmentType>(AttachmentType.Recovery.GetName(), AttachmentType.Recovery),
                new KeyValuePair<string, AttachmentType>(AttachmentType.Excess.GetName(), AttachmentType.Excess),
                new KeyValuePair<string, AttachmentType>(AttachmentType.Normal.GetName(), AttachmentType.Normal)
            };
        }
    }
}
