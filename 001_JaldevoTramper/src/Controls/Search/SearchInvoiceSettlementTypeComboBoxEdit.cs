namespace Jaldevo.Tramper.Controls.Search
{
    using System;
    using System.Collections.Generic;
    using DevExpress.Xpf.Editors;
    using Jaldevo.Tramper.Converters.Invoice;
    using Jaldevo.Tramper.Types;

    /// <summary>
    /// Представляет ComboBox для выбора результатов поиска счетов вылов по типу их закрытия.
    /// </summary>
    public class SearchInvoiceSettlementTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchInvoiceSettlementTypeComboBoxEdit"/> class.
        /// </summary>
        public SearchInvoiceSettlementTypeComboBoxEdit()
        {
            // Captions come from ConvertSettlementType, so they follow that converter, not strings
            // kept here.
            var items = new List<Tuple<string, InvoiceSettlementSearchType>>
            {
                new Tuple<string, InvoiceSettlementSearchType>(InvoiceSettlementSearchType.Opened.ConvertSettlementType(), InvoiceSettlementSearchType.Opened),
                new Tuple<string, InvoiceSettlementSearchType>(InvoiceSettlementSearchType.Closed.ConvertSettlementType(), InvoiceSettlementSearchType.Closed),
            };
            this.ItemsSource = items;
            this.AutoComplete = true;
            this.ImmediatePopup = true;
            this.IsTextEditable = false;
            this.DisplayMember = "Item1";
            // With ValueMember set, EditValue holds the InvoiceSettlementSearchType and not the
            // tuple, so bindings on EditValue get the enum; there is no "all" row.
            this.ValueMember = "Item2";
        }
    }
}
