/*
 * A DevExpress combo box for choosing an optional ContractStepType, whose list has a blank entry
 * for null plus Speed, Consumption and LumpSum. Setting BindingStepType selects the matching entry
 * under the isChangingStepType flag, so that change stays silent. Only selections made in the
 * editor raise SelectedStepTypeChanged with the old and new enum values.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Windows;
using Jaldevo.Tramper.Types.Contract;
using System.Windows.Controls;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Search {
    public partial class SearchContractStepTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit {
        /// <summary>
        /// Starts as null, which is the blank entry. Each change runs BindingStepTypeChanged, which
        /// forwards the new value to ChangeSelectedItem.
        /// </summary>
        public static readonly DependencyProperty BindingStepTypeProperty = DependencyProperty.Register(nameof(BindingStepType), typeof(ContractStepType?), typeof(SearchContractStepTypeComboBoxEdit), new PropertyMetadata(null, BindingStepTypeChanged));

        public event DevExpress.Xpf.Editors.EditValueChangedEventHandler SelectedStepTypeChanged;

        /// <summary>
        /// The same list instance is assigned to ItemsSource, so the entry found by value is the
        /// one the editor displays.
        /// </summary>
        private readonly List<Tuple<string, ContractStepType?>> itemsSource;

        public ContractStepType? BindingStepType
        {
            get => (ContractStepType?)GetValue(BindingStepTypeProperty);
            set => SetValue(BindingStepTypeProperty, value);
        }

        private static void BindingStepTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is SearchContractStepTypeComboBoxEdit searchPortChargesCostTypeComboBoxEdit) {
                searchPortChargesCostTypeComboBoxEdit.ChangeSelectedItem((ContractStepType?)e.NewValue);
            }
        }

        /// <summary>
        /// ComboBox内部で値を入れ替えた時に再度処理が走らないようにするためのフィールド
        /// </summary>
        private bool isChangingStepType;
        public SearchContractStepTypeComboBoxEdit() {
            // Runs before the list is built, so the ItemsSource and Mask set below are applied
            // after the markup has been loaded.
            InitializeComponent();
            List<Tuple<string, ContractStepType?>> itemsSource = new List<Tuple<string, ContractStepType?>>();
            itemsSource.Add(new Tuple<string, ContractStepType?>("", null));
            itemsSource.Add(new Tuple<string, ContractStepType?>(" S  ", ContractStepType.Speed));
            itemsSource.Add(new Tuple<string, ContractStepType?>("LSm3", ContractStepType.Consumption));
            itemsSource.Add(new Tuple<string, ContractStepType?>("Lump", ContractStepType.LumpSum));
            this.itemsSource = itemsSource;
            this.ItemsSource = this.itemsSource;
            base.Mask = "\\S+";
            // Selects the blank entry at start-up; setting the same null as the default runs no
            // change callback, so the entry is also selected directly.
            BindingStepType = null;
            ChangeSelectedItem(null);
        }

        /// <summary>
        /// Looks up the entry by its value: LumpSum selects "Lump", and null selects "". A value
        /// without an entry makes First throw, but the finally block still resets the flag.
        /// </summary>
        private void ChangeSelectedItem(ContractStepType? newValue) {
            isChangingStepType = true;
            try {
                SelectedItem = itemsSource.First(item => item.Item2 == newValue);
            }
            finally {
                isChangingStepType = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue) {
            // コードの内部で値を入れ替えた時は何もしない
            if (!isChangingStepType) {
                // Both items must be tuples from the list, so selecting from or to nothing raises
                // no event.
                if ((oldValue is Tuple<string, ContractStepType?> oldItem &&
                    newValue is Tuple<string, ContractStepType?> newItem) && SelectedStepTypeChanged != null) {
                    SelectedStepTypeChanged(this, new DevExpress.Xpf.Editors.EditValueChangedEventArgs(oldItem.Item2, newItem.Item2));
                }
            }
            // The base handling runs on every selection change, including the silent ones made
            // from code.
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
