/*
 * Provides a fixed, read-only drop-down for filtering by invoice type, headed by a null entry that
 * stands for all types. Setting the bound property makes its callback pick the entry with the same
 * type, with a guard flag raised so that selection is not reported back. Other selection changes
 * pass through the overridden handler, which turns the old and new entries into their type values
 * for the custom event before the base class proceeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public class SearchInvoiceTypeComboBoxEdit : ComboBoxEdit
    {
        #region Private data

        /// <summary>
        /// Nine entries: the null "all" entry first, then one per listed type. A type missing from
        /// this list cannot be selected.
        /// </summary>
        private readonly List<Tuple<string, InvoiceType?>> itemsSource;

        private bool isChanging;

        #endregion

        #region Events

        /// <summary>
        /// Carries InvoiceType? values as its old and new values, not the list tuples.
        /// </summary>
        public event EditValueChangedEventHandler? SelectedInvoiceTypeChanged;
        
        #endregion

        #region Dependency Properties

        public static readonly DependencyProperty BindingInvoiceTypeProperty =
            DependencyProperty.Register("BindingInvoiceType", typeof(InvoiceType?),
                typeof(SearchInvoiceTypeComboBoxEdit),
                new PropertyMetadata(null, BindingInvoiceTypeChanged));


        public InvoiceType? BindingInvoiceType
        {
            get => (InvoiceType?)GetValue(BindingInvoiceTypeProperty);
            set => SetValue(BindingInvoiceTypeProperty, value);
        }

        private static void BindingInvoiceTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchInvoiceTypeComboBoxEdit editor)
            {
                editor.ChangeSelectedItem((InvoiceType?)e.NewValue);
            }
        }

        #endregion

        public SearchInvoiceTypeComboBoxEdit()
        {
            itemsSource = new List<Tuple<string, InvoiceType?>>
            {
                new(Strings.TextInvoiceTypeAll, null),
                new(Strings.CreditNote, InvoiceType.CreditNote),
                new(Strings.DebitNote, InvoiceType.DebitNote),
                new(Strings.ProformaInvoice, InvoiceType.Proforma),
                new(Strings.Invoice, InvoiceType.Invoice),
                new(Strings.FreeServicesDoc, InvoiceType.FreeServicesDoc),
                new(Strings.TextChargeDocument, InvoiceType.Charge),
                new(Strings.TextPenaltyDocument, InvoiceType.FleetPenalty),
                new(Strings.TextBalanceAdjustment, InvoiceType.BalanceAdjust)
            };

            // The default is already null, so this raises no change callback; the "all" entry is
            // selected directly below.
            BindingInvoiceType = null;
            DisplayMember = "Item1";
            ImmediatePopup = true;
            AllowNullInput = true;
            ItemsSource = itemsSource;
            IsTextEditable = false;
            // Selects the "all" entry, because the property is still null at this point.
            ChangeSelectedItem(BindingInvoiceType);
        }

        private void ChangeSelectedItem(InvoiceType? newValue)
        {
            isChanging = true;

            try
            {
                // First throws if newValue has no entry; isChanging is reset in the finally block
                // either way.
                SelectedItem = itemsSource.First(item => item.Item2 == newValue);
            }
            finally
            {
                isChanging = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // No event fires for programmatic selections, when either side is null rather than a
            // list entry, or when nobody subscribes. The base handler runs in every case.
            if (!isChanging && oldValue is Tuple<string, InvoiceType?> oldItem &&
                newValue is Tuple<string, InvoiceType?> newItem && SelectedInvoiceTypeChanged != null)
            {
                SelectedInvoiceTypeChanged(this, new EditValueChangedEventArgs(oldItem.Item2, newItem.Item2));
            }

            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
