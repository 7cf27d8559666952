/*
 * Decides whether cells of voyage, cargo relet and time charter port rows are shown as editable
 * (Active) or locked (Block). The column is never checked, so the same rule covers every column
 * bound to this selector. Each row type is judged only by its own flags, never by its neighbours:
 * voyage rows need a PortCharge, and cargo relet rows must be drafts. Time charter rows must be
 * drafts that are neither deleted nor TC-out. Other items fall back to the base selector.
 */
namespace Jaldevo.Tramper.TemplateSelector
{
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.Types.CargoRelet;
    using Jaldevo.Tramper.Types.TimeCharter;
    using Jaldevo.Tramper.Types.Voyage;

    public class PortConsumptionOptionTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// 締切セルデータテンプレート
        /// </summary>
        public DataTemplate Block { get; set; }

        /// <summary>
        /// 編集可能セルデータテンプレート
        /// </summary>
        public DataTemplate Active { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (!(item is EditGridCellData editGridCellData))
            {
                return base.SelectTemplate(item, container);
            }

            // Unlike PortChargeTemplateSelector, the row's grid position plays no part here, so
            // the first row with a PortCharge is editable too.
            if (editGridCellData.Row is VoyagePortItem voyagePortItem)
            {
                if (voyagePortItem.PortCharge == null)
                {
                    return this.Block;
                }

                return this.Active;
            }
            if (editGridCellData.Row is CargoReletPortItem cargoReletPortItem)
            {
                if (cargoReletPortItem.IsDraft == false)
                {
                    return this.Block;
                }

                return this.Active;
            }
            if (editGridCellData.Row is TimeCharterPortItem timeCharterPortItem)
            {
                // Any one of these three flags is enough to lock the cell.
                if (timeCharterPortItem.IsDelete || timeCharterPortItem.IsTcOut || timeCharterPortItem.IsDraft == false)
                {
                    return this.Block;
                }

                return this.Active;
            }

            return base.SelectTemplate(item, container);
        }
    }
}
