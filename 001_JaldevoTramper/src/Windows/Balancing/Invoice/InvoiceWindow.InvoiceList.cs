using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    public partial class InvoiceWindow
    {
        /// <summary>
        /// The voyage the invoice is opened for.
        /// </summary>
        public VoyageItem Voyage { get; set; }

        /// <summary>
        /// Raised when the invoice was saved.
        /// </summary>
        public event EventHandler Saved
        {
            add => InvoiceChanged += value;
            remove => InvoiceChanged -= value;
        }

        /// <summary>
        /// Raised before the invoice is saved; a handler cancels the save through the arguments.
        /// </summary>
        public event EventHandler<CancelEventArgs> Saving;

        /// <summary>
        /// The invoice <paramref name="invoiceId" /> from the database.
        /// </summary>
        public static InvoiceWindow Create(Application application, int invoiceId, WindowPosition position, List<string> currencies) =>
            Load(invoiceId, WorkbookOpenType.FromDatabase, position);

        /// <summary>
        /// The open window of the invoice <paramref name="invoiceId" />, brought forward when <paramref name="activate" /> is set; null when none is open.
        /// </summary>
        public static InvoiceWindow Find(int invoiceId, bool activate)
        {
            var window = Application.Current?.Windows.OfType<InvoiceWindow>().FirstOrDefault(item => item.InvoiceId == invoiceId);
            if (window != null && activate)
                window.ActivateWindow(false);

            return window;
        }

        /// <summary>
        /// Asks the Saving handlers; false when one of them cancels the save.
        /// </summary>
        private bool RaiseSaving()
        {
            var args = new CancelEventArgs();
            Saving?.Invoke(this, args);
            return !args.Cancel;
        }
    }
}
