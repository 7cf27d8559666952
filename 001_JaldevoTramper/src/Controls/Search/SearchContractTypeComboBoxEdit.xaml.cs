/*
 * Shows a combo box with three choices (all, commercial contracts, hire contracts), each backed by
 * a tuple of localized text and a nullable contract type. Values written to the
 * BindingContractType dependency property select the matching tuple. Selections that do not come
 * from that path raise SelectedContractTypeChanged with the old and new contract types. A flag set
 * around programmatic selection keeps the event from firing for changes pushed in through the
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public partial class SearchContractTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Pairs display text with the contract type it stands for; the null entry means all types.
        /// </summary>
        private readonly List<Tuple<string, ContractType?>> itemsSource;
        /// <summary>
        /// True only while ChangeSelectedItem assigns SelectedItem, letting OnSelectedItemChanged
        /// tell those changes apart from other selections.
        /// </summary>
        private bool isChangingContractType;
        private EditValueChangedEventHandler selectedContractTypeChanged;
        
        public event EditValueChangedEventHandler SelectedContractTypeChanged
        {
            add { selectedContractTypeChanged += value; }
            remove { selectedContractTypeChanged -= value; }
        }

        public ContractType? BindingContractType
        {
            get { return (ContractType?)GetValue(BindingContractTypeProperty); }
            set { SetValue(BindingContractTypeProperty, value); }
        }

        public static readonly DependencyProperty BindingContractTypeProperty =
            DependencyProperty.Register(
                nameof(BindingContractType),
                typeof(ContractType?),
                typeof(SearchContractTypeComboBoxEdit),
                new PropertyMetadata(null, BindingContractTypeChanged));

        /// <summary>
        /// Runs whenever the bound value changes and moves the selection to the matching entry
        /// without raising SelectedContractTypeChanged.
        /// </summary>
        private static void BindingContractTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchContractTypeComboBoxEdit editor)
            {
                editor.ChangeSelectedItem((ContractType?)e.NewValue);
            }
        }

        public SearchContractTypeComboBoxEdit()
        {
            InitializeComponent();
            itemsSource = new List<Tuple<string, ContractType?>>
            {
                new Tuple<string, ContractType?>(ApplicationLocalizer.GetString(LocalizationKeysApp.KEY_ALL), null),
                new Tuple<string, ContractType?>(ApplicationLocalizer.GetString(LocalizationKeysApp.KEY_COMMERCIAL_CONTRACTS), ContractType.CommercialContract),
                new Tuple<string, ContractType?>(ApplicationLocalizer.GetString(LocalizationKeysApp.HIRE_C), ContractType.HireContract),
            };
            BindingContractType = null;
            ItemsSource = itemsSource;
            DisplayMember = nameof(Tuple<string, ContractType?>.Item1);
            ChangeSelectedItem(BindingContractType);
        }

        private void ChangeSelectedItem(ContractType? newValue)
        {
            isChangingContractType = true;
            try
            {
                SelectedItem = itemsSource.First(i => i.Item2 == newValue);
            }
            finally
            {
                isChangingContractType = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // The initial selection has a null old value, so it never raises the event; only
            // changes between two tuples do.
            if (!isChangingContractType && oldValue is Tuple<string, ContractType?> oldTuple && newValue is Tuple<string, ContractType?> newTuple && selectedContractTypeChanged != null)
            {
                selectedContractTypeChanged.Invoke(this, new EditValueChangedEventArgs(oldTuple.Item2, newTuple.Item2));
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
