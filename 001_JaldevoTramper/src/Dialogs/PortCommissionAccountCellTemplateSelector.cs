/*
 * Chooses the cell template for commission grid cells. When the row is a CommissionViewItem and
 * the cell data is a CommissionVM, the choice depends on the commission type and the row's value.
 * Any other kind of item falls back to the base selector.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Dialogs
{

    public class PortCommissionAccountCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate AccountCellTemplate { get; set; }

        public DataTemplate CommissionAccountCellTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridCellData)
            {
                GridCellData gridCellData = item as GridCellData;

                if (gridCellData.Row is CommissionViewItem)
                {
                    CommissionViewItem accountItem = gridCellData.Row as CommissionViewItem;

                    // If the data is not a CommissionVM, the base selector handles the cell.
                    if (accountItem == null || !(gridCellData.Data is CommissionVM))
                    {
                        return base.SelectTemplate(item, container);
                    }

                    // Any type other than Account skips the value check and gets the
                    // commission-account template.
                    if ((gridCellData.Data as CommissionVM).Type != CommissionType.Account)
                    {
                        return CommissionAccountCellTemplate;
                    }

                    // An Account row gets the account template only when its Value is not null.
                    // Otherwise it falls through to the commission-account template.
                    if (accountItem.Value != null)
                        return AccountCellTemplate;

                    return CommissionAccountCellTemplate;
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
