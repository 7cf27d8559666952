/*
 * A DevExpress combo box for choosing an optional ContractDetailType, with a blank entry standing
 * for null. The bindable property drives the selection: its change callback selects the matching
 * entry while a flag is set, and OnSelectedItemChanged raises no event for those code-made
 * changes. A selection made in the editor is reported through SelectedContractDetailTypeChanged,
 * carrying the old and new enum values.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Search {
    public class SearchContractDetailTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit {
        /// <summary>
        /// The default null matches the blank entry, and each new value goes to
        /// BindingContractDetailTypeChanged, which moves the selection.
        /// </summary>
        public static readonly DependencyProperty BindingContractDetailTypeProperty = DependencyProperty.Register(nameof(BindingContractDetailType), typeof(ContractDetailType?), typeof(SearchContractDetailTypeComboBoxEdit), new PropertyMetadata(null, BindingContractDetailTypeChanged));

        public event DevExpress.Xpf.Editors.EditValueChangedEventHandler SelectedContractDetailTypeChanged;

        /// <summary>
        /// This list is the same object that is handed to ItemsSource, so lookups by value return
        /// the instances the editor shows.
        /// </summary>
        private readonly List<Tuple<string, ContractDetailType?>> itemsSource;

        public ContractDetailType? BindingContractDetailType
        {
            get => (ContractDetailType?)GetValue(BindingContractDetailTypeProperty);
            set => SetValue(BindingContractDetailTypeProperty, value);
        }

        private static void BindingContractDetailTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is SearchContractDetailTypeComboBoxEdit searchContractTypeComboBoxEdit) {
                searchContractTypeComboBoxEdit.ChangeSelectedItem((ContractDetailType?)e.NewValue);
            }
        }

        /// <summary>
        /// ComboBox内部で値を入れ替えた時に再度処理が走らないようにするためのフィールド
        /// </summary>
        private bool isChanging;
        public SearchContractDetailTypeComboBoxEdit() {
            var itemsSource = new List<Tuple<string, ContractDetailType?>>();
            itemsSource.Add(new Tuple<string, ContractDetailType?>("", null));
            itemsSource.Add(new Tuple<string, ContractDetailType?>(" CP ", ContractDetailType.CharterParty));
            itemsSource.Add(new Tuple<string, ContractDetailType?>("  S  ", ContractDetailType.Speed));
            this.itemsSource = itemsSource;
            this.ItemsSource = this.itemsSource;
            base.ImmediatePopup = true;
            base.AllowDefaultButton = true;
            base.IsTextEditable = false;
            base.Mask = "\\S+";
            // Starts on the blank entry; setting the same null as the default runs no change
            // callback, so the item whose value is null is also selected directly.
            BindingContractDetailType = null;
            ChangeSelectedItem(null);
        }

        /// <summary>
        /// Selects the entry whose Item2 equals newValue: Speed selects "  S  " and null selects
        /// the blank entry. A value with no entry makes First throw, and the finally block still
        /// clears the flag so later selections are reported.
        /// </summary>
        private void ChangeSelectedItem(ContractDetailType? newValue) {
            isChanging = true;
            try {
                SelectedItem = itemsSource.First(item => item.Item2 == newValue);
            }
            finally {
                isChanging = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue) {
            // コードの内部で値を入れ替えた時は何もしない
            if (!isChanging) {
                // A change is reported only when both the old and the new item are tuples from the
                // list, so a change from or to no selection raises nothing.
                if ((oldValue is Tuple<string, ContractDetailType?> oldItem &&
                    newValue is Tuple<string, ContractDetailType?> newItem) && SelectedContractDetailTypeChanged != null) {
                    SelectedContractDetailTypeChanged(this, new DevExpress.Xpf.Editors.EditValueChangedEventArgs(oldItem.Item2, newItem.Item2));
                }
            }
            // Runs whether or not the event was raised, so the base editor sees every selection
            // change.
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }

}
