/*
 * Stores the chosen attachment type and passes each new value, null included, to
 * ChangeSelectedItem.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public partial class SearchAttachmentTypeComboBoxEdit
    {
        private AttachmentType? selectedAttachmentType;

        public AttachmentType? SelectedAttachmentType
        {
            get => selectedAttachmentType;
            set
            {
                selectedAttachmentType = value;
                // This runs on every set, even when the value is the same.
                ChangeSelectedItem(value);
            }
        }
    }
}
