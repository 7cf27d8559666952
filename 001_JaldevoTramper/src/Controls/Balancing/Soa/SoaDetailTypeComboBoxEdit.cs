using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Offers the kinds of detail a statement invoice refers to; a detail type may be cleared.
    /// </summary>
    public class SoaDetailTypeComboBoxEdit : ComboBoxEdit
    {
        public SoaDetailTypeComboBoxEdit()
        {
            AllowDefaultButton = true;
            AllowNullInput = true;
            IsTextEditable = true;
            DisplayMember = "Key";
            ValueMember = "Value";
            ItemsSource = new List<KeyValuePair<string, SoaDetailType>>
            {
                new KeyValuePair<string, SoaDetailType>("Hire Statement", SoaDetailType.HireInvoice),
                new KeyValuePair<string, SoaDetailType>("Voyage Estimate", SoaDetailType.VoyageEstimate),
            };
        }
    }
}
