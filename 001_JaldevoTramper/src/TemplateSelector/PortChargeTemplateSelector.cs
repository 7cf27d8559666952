/*
 * Shows VoyagePortItem cells as editable or locked depending on whether a port charge exists and
 * on the grid row handle. The column is not checked, and other row types get the base template.
 */
namespace Jaldevo.Tramper.TemplateSelector
{
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.Types.Voyage;

    public class PortChargeTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// 締切セルデータテンプレート
        /// </summary>
        public DataTemplate Block { get; set; }

        /// <summary>
        /// 編集可能セルデータテンプレート
        /// </summary>
        public DataTemplate Edit { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (!(item is EditGridCellData editGridCellData))
            {
                return base.SelectTemplate(item, container);
            }

            if (editGridCellData.Row is VoyagePortItem voyagePortItem)
            {
                if (voyagePortItem.PortCharge == null)
                {
                    return this.Block;
                }

                // With a PortCharge present, only the row with handle 0 stays locked. For example,
                // handle 3 gets Edit and handle 0 gets Block.
                return editGridCellData.RowData.RowHandle.Value != 0 ? this.Edit : this.Block;
            }

            return base.SelectTemplate(item, container);
        }
    }
}
