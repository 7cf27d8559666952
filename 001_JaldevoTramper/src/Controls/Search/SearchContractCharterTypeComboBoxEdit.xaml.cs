/*
 * A search filter combo box offers a choice of contract charter type, with an "Any" entry for no
 * filter. When the BindingContractCharterType property is set, the matching entry is selected and
 * no event is raised. When the user picks an entry, SelectedContractCharterTypeChanged is raised
 * with the old and new enum values. The user's pick does not write BindingContractCharterType
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// Interaction logic for SearchContractCharterTypeComboBoxEdit.xaml
    /// </summary>
    public partial class SearchContractCharterTypeComboBoxEdit
    {
        /// <summary>
        /// Each entry pairs a label, shown through DisplayMember, with a value; a null value stands
        /// for "Any".
        /// </summary>
        private readonly List<Tuple<string, ContractCharterType?>> itemsSource;

        /// <summary>
        /// This is true only while ChangeSelectedItem sets SelectedItem. It lets
        /// OnSelectedItemChanged tell a change made by code from a pick by the user.
        /// </summary>
        private bool isChangingContractCharterType;

        public event EditValueChangedEventHandler SelectedContractCharterTypeChanged;

        public ContractCharterType? BindingContractCharterType
        {
            get => (ContractCharterType?)GetValue(BindingContractCharterTypeProperty);
            set => SetValue(BindingContractCharterTypeProperty, value);
        }

        public static readonly DependencyProperty BindingContractCharterTypeProperty =
            DependencyProperty.Register(
                nameof(BindingContractCharterType),
                typeof(ContractCharterType?),
                typeof(SearchContractCharterTypeComboBoxEdit),
                new PropertyMetadata(null, BindingContractCharterTypeChanged));

        private static void BindingContractCharterTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = d as SearchContractCharterTypeComboBoxEdit;
            if (comboBox != null)
            {
                // When the property is cleared, `as` yields null, so "Any" is selected.
                comboBox.ChangeSelectedItem(e.NewValue as ContractCharterType?);
            }
        }

        public SearchContractCharterTypeComboBoxEdit()
        {
            InitializeComponent();

            itemsSource = new List<Tuple<string, ContractCharterType?>>
            {
                new Tuple<string, ContractCharterType?>("Any", null),
                new Tuple<string, ContractCharterType?>("Owner Proposal", ContractCharterType.Proposal),
                new Tuple<string, ContractCharterType?>("Contract", ContractCharterType.Contract)
            };
            // This must come before ChangeSelectedItem, which selects one of these exact tuple
            // instances.
            ItemsSource = itemsSource;
            ChangeSelectedItem(null);
            DisplayMember = "Item1";
        }

        private void ChangeSelectedItem(ContractCharterType? newValue)
        {
            isChangingContractCharterType = true;

            // Lifted equality makes null match "Any". A value with no entry makes First throw, and
            // the finally block still resets the flag.
            try { SelectedItem = itemsSource.First(i => i.Item2 == newValue); }
            finally { isChangingContractCharterType = false; }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // Both old and new must be entries, so a first selection from nothing raises no event.
            if (!isChangingContractCharterType && oldValue is Tuple<string, ContractCharterType?> ov &&
                newValue is Tuple<string, ContractCharterType?> nv)
            {
                SelectedContractCharterTypeChanged?.Invoke(this, new EditValueChangedEventArgs(ov.Item2, nv.Item2));
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
