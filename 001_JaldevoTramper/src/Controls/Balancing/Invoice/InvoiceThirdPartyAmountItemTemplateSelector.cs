/*
 * Chooses a grid cell's template for invoice third-party amount rows. Rows whose view item is not
 * of the Main type get the detail template, and all other rows get the main template.
 */
namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    using DevExpress.Xpf.Grid;
    using System.Windows;
    using System.Windows.Controls;
    using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
    
    public class InvoiceThirdPartyAmountItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MainItemTemplate { get; set; }
        
        public DataTemplate DetailItemTemplate { get; set; }
        
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            GridCellData cData = item as GridCellData;
            if (cData != null) 
            {
                object data = cData.Row;
                ThirdPartyDetailViewItem vItem = data as ThirdPartyDetailViewItem;
                if (vItem != null) 
                {
                    // Any input that is not a GridCellData, or whose row is not a
                    // ThirdPartyDetailViewItem, falls through to MainItemTemplate. This includes
                    // null input, so the main template is also the default for unknown input.
                    bool flag1 = (vItem.ItemType != AmountDetailItemType.Main);
                    if (flag1) 
                    {
                        return this.DetailItemTemplate;
                    }
                }
            }
            return this.MainItemTemplate;
        }
    }
}
