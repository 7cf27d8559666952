/*
 * A search filter combo box offers a choice of contract status, with "Any" meaning no status
 * filter. Setting BindingContractStatus selects the matching entry and does not raise the event. A
 * selection made by the user raises SelectedContractStatusChanged with the old and new statuses.
 * The bound property is never updated from the user's choice here.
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
    /// Interaction logic for SearchContractStatusComboBoxEdit.xaml
    /// </summary>
    public partial class SearchContractStatusComboBoxEdit
    {
        /// <summary>
        /// Item1 holds the label shown to the user. Item2 holds the status, where null means "Any".
        /// </summary>
        private readonly List<Tuple<string, ContractStatus?>> itemsSource;

        /// <summary>
        /// This guard is raised around programmatic selection so that OnSelectedItemChanged stays
        /// silent for it.
        /// </summary>
        private bool isChangingContractStatus;

        public event EditValueChangedEventHandler SelectedContractStatusChanged;

        public ContractStatus? BindingContractStatus
        {
            get => (ContractStatus?)GetValue(BindingContractStatusProperty);
            set => SetValue(BindingContractStatusProperty, value);
        }

        public static readonly DependencyProperty BindingContractStatusProperty =
            DependencyProperty.Register(
                nameof(BindingContractStatus),
                typeof(ContractStatus?),
                typeof(SearchContractStatusComboBoxEdit),
                new PropertyMetadata(null, BindingContractStatusChanged));

        private static void BindingContractStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = d as SearchContractStatusComboBoxEdit;
            if (comboBox != null)
            {
                // A null new value selects the "Any" entry.
                comboBox.ChangeSelectedItem(e.NewValue as ContractStatus?);
            }
        }

        public SearchContractStatusComboBoxEdit()
        {
            InitializeComponent();

            itemsSource = new List<Tuple<string, ContractStatus?>>
            {
                new Tuple<string, ContractStatus?>("Any", null),
                new Tuple<string, ContractStatus?>("Draft", ContractStatus.Draft),
                new Tuple<string, ContractStatus?>("Approved", ContractStatus.Approved),
                new Tuple<string, ContractStatus?>("Cancelled", ContractStatus.Cancelled)
            };
            // The list must be assigned before ChangeSelectedItem, because SelectedItem is taken
            // from it.
            ItemsSource = itemsSource;
            // "Any" is selected while the guard is raised, so construction raises no event.
            ChangeSelectedItem(null);
            DisplayMember = "Item1";
        }

        private void ChangeSelectedItem(ContractStatus? newValue)
        {
            isChangingContractStatus = true;

            // Null equals null, so a null status selects "Any". A status with no entry makes First
            // throw, and finally still clears the guard.
            try { SelectedItem = itemsSource.First(i => i.Item2 == newValue); }
            finally { isChangingContractStatus = false; }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // The event fires only when the user moves from one entry to another, and never for a
            // change from or to a non-entry.
            if (!isChangingContractStatus && oldValue is Tuple<string, ContractStatus?> ov &&
                newValue is Tuple<string, ContractStatus?> nv)
            {
                SelectedContractStatusChanged?.Invoke(this, new EditValueChangedEventArgs(ov.Item2, nv.Item2));
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
