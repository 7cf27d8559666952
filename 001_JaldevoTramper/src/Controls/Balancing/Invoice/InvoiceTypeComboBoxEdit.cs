/*
 * A combo box that offers a fixed list of invoice types. It shows each entry's text label and
 * binds its value to the matching InvoiceType enum member.
 */
namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    using System;
    using DevExpress.Xpf.Editors;
    using Jaldevo.Tramper.Properties;
    using Jaldevo.Tramper.Types;
    
    public class InvoiceTypeComboBoxEdit : ComboBoxEdit
    {
        public InvoiceTypeComboBoxEdit()
        {
            // The popup shows each pair's Key string, and selecting an entry yields its Value. For
            // example, picking "TollFee" gives InvoiceType.TollFee.
            DisplayMember = "Key";
            ValueMember = "Value";
            // Each control builds its own list of eight entries, in this order. Each label repeats
            // its enum member's name, so a new InvoiceType member will not appear in the list
            // unless it is added here.
            ItemsSource = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, InvoiceType>>
            {
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("CustomerDelivery", InvoiceType.CustomerDelivery),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("ThirdPartyShipment", InvoiceType.ThirdPartyShipment),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("TruckTax", InvoiceType.TruckTax),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("Time", InvoiceType.Time),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("OtherIncome", InvoiceType.OtherIncome),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("Discount", InvoiceType.Discount),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("SoldScrap", InvoiceType.SoldScrap),
                new System.Collections.Generic.KeyValuePair<string, InvoiceType>("TollFee", InvoiceType.TollFee),
            };
            ImmediatePopup = true;
            IsReadOnly = true;
            IncrementalFiltering = true;
        }
    }
}
