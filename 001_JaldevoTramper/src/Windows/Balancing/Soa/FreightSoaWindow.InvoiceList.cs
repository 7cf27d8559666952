using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class FreightSoaWindow
    {
        /// <summary>
        /// The voyage the statement is opened for.
        /// </summary>
        public VoyageItem Voyage { get; set; }

        public List<FreightSoaInvoice> Invoices => GetLoadedInvoices();

        /// <summary>
        /// Raised when the statement was saved or deleted.
        /// </summary>
        public event EventHandler Saved
        {
            add => SoaChanged += value;
            remove => SoaChanged -= value;
        }

        /// <summary>
        /// The statement <paramref name="soaId" /> from the database, on its invoice <paramref name="invoiceId" />.
        /// </summary>
        public static FreightSoaWindow Create(Application application, int soaId, int invoiceId, WindowPosition windowPosition, List<string> currencies) =>
            Load(soaId, invoiceId, WorkbookOpenType.FromDatabase, windowPosition);

        /// <summary>
        /// The open window of the statement <paramref name="soaId" />, brought forward when <paramref name="activate" /> is set; null when none is open.
        /// </summary>
        public static FreightSoaWindow Find(int soaId, bool activate)
        {
            var window = Application.Current?.Windows.OfType<FreightSoaWindow>().FirstOrDefault(item => item.SoaId == soaId);
            if (window != null && activate)
                window.ActivateWindow(false);

            return window;
        }

        public void SetInvoiceId(int invoiceId) => ChangeSelectedInvoice(invoiceId);
    }
}
