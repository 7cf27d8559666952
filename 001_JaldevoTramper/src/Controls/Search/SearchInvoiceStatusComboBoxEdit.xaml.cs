/*
 * Offers a fixed, non-editable drop-down of invoice-status filters, led by an entry whose null
 * status means no filter. The bound property's callback selects the matching entry while a flag
 * marks that selection as programmatic. The base-class override then raises the custom event with
 * the old and new status values, but only for changes that came from somewhere other than the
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
    /// <summary>
    /// Логика взаимодействия для SearchInvoiceStatusComboBoxEdit.xaml
    /// </summary>
    public partial class SearchInvoiceStatusComboBoxEdit
    {
        #region Private data

        /// <summary>
        /// Display text paired with the status it filters by. List order sets the drop-down order,
        /// and a null status maps to the first entry.
        /// </summary>
        private readonly List<Tuple<string, InvoiceStatus?>> itemsSource;

        /// <summary>
        /// True only while ChangeSelectedItem assigns SelectedItem, so that OnSelectedItemChanged
        /// can tell programmatic selections from user ones.
        /// </summary>
        private bool isChanging;

        #endregion

        #region Events

        public event EditValueChangedEventHandler? SelectedInvoiceStatusChanged;

        #endregion

        #region Dependency Properties

        public static readonly DependencyProperty BindingInvoiceStatusProperty =
            DependencyProperty.Register("BindingInvoiceStatus", typeof(InvoiceStatus?),
                typeof(SearchInvoiceStatusComboBoxEdit),
                new PropertyMetadata(null, BindingInvoiceStatusChanged));


        public InvoiceStatus? BindingInvoiceStatus
        {
            get => (InvoiceStatus?)GetValue(BindingInvoiceStatusProperty);
            set => SetValue(BindingInvoiceStatusProperty, value);
        }

        private static void BindingInvoiceStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchInvoiceStatusComboBoxEdit editor)
            {
                editor.ChangeSelectedItem((InvoiceStatus?)e.NewValue);
            }
        }

        #endregion

        public SearchInvoiceStatusComboBoxEdit()
        {
            InitializeComponent();

            // This runs before itemsSource exists, which works because null equals the default
            // value, so no change callback fires.
            BindingInvoiceStatus = null;
            AllowNullInput = true;

            itemsSource = new List<Tuple<string, InvoiceStatus?>>
            {
                new(Strings.TextInvoiceTypeAll, null),
                new(Strings.Paid, InvoiceStatus.Paid),
                new(Strings.AssociatedInvoices, InvoiceStatus.Associated)
            };

            DisplayMember = "Item1";
            IsTextEditable = false;
            ImmediatePopup = true;
            ItemsSource = itemsSource;
            ChangeSelectedItem(BindingInvoiceStatus);
        }

        private void ChangeSelectedItem(InvoiceStatus? newValue)
        {
            isChanging = true;

            try
            {
                // Nullable equality matches null to the first entry. First throws
                // InvalidOperationException for a status that has no entry, and the finally block
                // still clears the flag.
                SelectedItem = itemsSource.First(item => item.Item2 == newValue);
            }
            finally
            {
                isChanging = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // The event is also skipped when either side is not a tuple, such as the first
            // selection after the editor was empty.
            if (!isChanging && oldValue is Tuple<string, InvoiceStatus?> oldItem &&
                newValue is Tuple<string, InvoiceStatus?> newItem && SelectedInvoiceStatusChanged != null)
            {
                SelectedInvoiceStatusChanged(this, new EditValueChangedEventArgs(oldItem.Item2, newItem.Item2));
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
