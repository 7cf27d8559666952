/*
 * Provides a read-only drop-down for picking an attachment type filter, with "All" mapped to null
 * followed by four AttachmentType values labelled by their description strings. Selections made
 * through ChangeSelectedItem set isChanging, so OnSelectedItemChanged stays quiet for them. Moves
 * from one list entry to another made any other way raise SelectedAttachmentTypeChanged with the
 * old and new enum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public partial class SearchAttachmentTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Pairs display text (Item1) with the filter value (Item2), and the list order is the
        /// popup order.
        /// </summary>
        private readonly List<Tuple<string, AttachmentType?>> itemsSource;

        public event EditValueChangedEventHandler SelectedAttachmentTypeChanged;

        public SearchAttachmentTypeComboBoxEdit()
            : base()
        {
            itemsSource = new List<Tuple<string, AttachmentType?>>
            {
                new Tuple<string, AttachmentType?>("All", null),
                new Tuple<string, AttachmentType?>(AttachmentType.UnderWriter.ToDescriptionString(), AttachmentType.UnderWriter),
                new Tuple<string, AttachmentType?>(AttachmentType.Charter.ToDescriptionString(), AttachmentType.Charter),
                new Tuple<string, AttachmentType?>(AttachmentType.Port.ToDescriptionString(), AttachmentType.Port),
                new Tuple<string, AttachmentType?>(AttachmentType.ClaimExpense.ToDescriptionString(), AttachmentType.ClaimExpense)
            };

            this.ItemsSource = itemsSource;
            this.ImmediatePopup = true;
            this.AutoComplete = true;
            this.IsTextEditable = false;
            // nameof resolves to the string "Item1", so the popup shows each tuple's label.
            this.DisplayMember = nameof(Tuple<string, AttachmentType>.Item1);
            this.SelectedAttachmentType = null;
        }

        private void ChangeSelectedItem(AttachmentType? newValue)
        {
            isChanging = true;

            try
            {
                // First throws InvalidOperationException unless newValue is null or one of the
                // four listed types, and the finally block still clears isChanging.
                this.SelectedItem = itemsSource.First(item => item.Item2 == newValue);
            }
            finally
            {
                isChanging = false;
            }
        }

        public void ClearSelection()
        {
            SelectedAttachmentType = null;
        }

        private bool isChanging;

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // 외부에서 값이 변경되면 이벤트는 발생하지 않아야 한다.
            while (!isChanging)
            {
                // The loop runs at most once and serves as a breakable block, so a change from no
                // item (old value null) raises nothing.
                if (!(oldValue is Tuple<string, AttachmentType?> oldItem))
                {
                    break;
                }

                if (!(newValue is Tuple<string, AttachmentType?> newItem))
                {
                    break;
                }

                SelectedAttachmentTypeChanged?.Invoke(this, new EditValueChangedEventArgs(oldItem.Item2, newItem.Item2));
                break;
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
