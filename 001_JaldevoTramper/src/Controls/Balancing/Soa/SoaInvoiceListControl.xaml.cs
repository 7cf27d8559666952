/*
 * Mirrors the bound SoaInvoices collection into ViewData in reverse order and turns grid row focus
 * changes and row delete clicks into events for the host. Reassigning SoaInvoices moves the
 * CollectionChanged subscription from the old collection to the new one and rebuilds ViewData.
 * Later changes inside the bound collection rebuild ViewData again.
 */
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class SoaInvoiceListControl : UserControl
    {
        /// <summary>
        /// Holds the reversed copy shown by the grid; each update replaces its SoaInvoiceVMs rather
        /// than editing it.
        /// </summary>
        public SoaInvoiceViewData ViewData { get; set; } = new();

        /// <summary>
        /// Only assigning a value runs OnSoaInvoicesChanged; the registered default collection does
        /// not trigger it.
        /// </summary>
        public static readonly DependencyProperty SoaInvoicesProperty = DependencyProperty.Register(
          name: nameof(SoaInvoices), propertyType: typeof(ObservableCollection<ISoaInvoiceVM>), ownerType: typeof(SoaInvoiceListControl), typeMetadata: new PropertyMetadata(
            defaultValue: new ObservableCollection<ISoaInvoiceVM>(),
            propertyChangedCallback: OnSoaInvoicesChanged));

        public ObservableCollection<ISoaInvoiceVM> SoaInvoices
        {
            get => (ObservableCollection<ISoaInvoiceVM>)GetValue(SoaInvoicesProperty);
            set => SetValue(SoaInvoicesProperty, value);
        }

        public static readonly DependencyProperty CurrentInvoiceProperty = DependencyProperty.Register(
          name: nameof(CurrentInvoice), propertyType: typeof(ISoaInvoiceVM), ownerType: typeof(SoaInvoiceListControl), typeMetadata: new PropertyMetadata());

        public ISoaInvoiceVM CurrentInvoice
        {
            get => (ISoaInvoiceVM)GetValue(CurrentInvoiceProperty);
            set => SetValue(CurrentInvoiceProperty, value);
        }

        public event EventHandler<ISoaInvoiceVM>? InvoiceSelected;

        public event EventHandler? DeleteInvoiceClick;

        public SoaInvoiceListControl()
        {
            InitializeComponent();
        }

        private static void OnSoaInvoicesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not SoaInvoiceListControl control) return;

            // Unsubscribing the replaced collection stops its later changes from rebuilding this
            // control's view.
            if (e.OldValue is ObservableCollection<ISoaInvoiceVM> oldCollection)
                oldCollection.CollectionChanged -= control.OnSoaInvoicesCollectionChanged;

            if (e.NewValue is ObservableCollection<ISoaInvoiceVM> newCollection)
                newCollection.CollectionChanged += control.OnSoaInvoicesCollectionChanged;

            control.UpdateSoaInvoiceViewData();
        }

        private void OnSoaInvoicesCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            UpdateSoaInvoiceViewData();
        }

        private void UpdateSoaInvoiceViewData()
        {
            // Copies the items in reverse, so a bound list A, B, C shows as C, B, A; a null
            // SoaInvoices yields an empty collection.
            ViewData.SoaInvoiceVMs = new ObservableCollection<ISoaInvoiceVM>(SoaInvoices?.Reverse() ?? Enumerable.Empty<ISoaInvoiceVM>());
        }

        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            // Forwards the click with this control as sender; the clicked row is not passed along.
            if (DeleteInvoiceClick == null) return;

            DeleteInvoiceClick(this, e);
        }

        private void TvSoaInvoice_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
        {
            // Moving focus to a row with no data, or one that is not an ISoaInvoiceVM, raises
            // nothing.
            if (e.RowData?.Row is not ISoaInvoiceVM currentInvoice) return;


            if (InvoiceSelected == null) return;

            // The sender passed on is the grid view that raised the focus change, not this
            // control.
            InvoiceSelected(sender, currentInvoice);
        }
    }
}
