/*
 * Chooses templates for the estimated arrival and departure cells of a monitor TableView, each of
 * which gets either TcOut or Block. A boolean true in the TableView's Tag marks it as an off-hire
 * view, and that flag changes how IsTcOutArrival judges arrival cells.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Monitor;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>Monitor 時間資料的樣板選擇器。</summary>
    public class MonitorDateTimeTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定「封鎖」的資料樣版。</summary>
        public DataTemplate Block { get; set; }

        /// <summary>取得/設定「停租」的資料樣板。</summary>
        public DataTemplate TcOut { get; set; }

        /// <summary>為指定的項目選取要使用的範本。</summary>
        /// <param name="item">要傳回樣板資料。</param>
        /// <param name="container">來自檢視層次的資料容器。</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cellData)
            {
                if (cellData.View is TableView tableView)
                {
                    var isTimeCharterOutView = false;

                    // Only a boxed true in Tag sets the flag; a null, false or non-bool Tag leaves
                    // it false.
                    if (tableView.Tag is bool isTcOutView && isTcOutView)
                    {
                        isTimeCharterOutView = isTcOutView;
                    }

                    // Field names are matched as literal strings with string.Equals, which
                    // compares them case-sensitively.
                    if (cellData.Column.FieldName.Equals("EstimatedArrival"))
                    {
                        if (cellData.Row is MonitorPortItem monitorPortItem)
                        {
                            if (this.IsTcOutArrival(monitorPortItem, isTimeCharterOutView))
                            {
                                return this.TcOut;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                    }
                    else if (cellData.Column.FieldName.Equals("EstimatedDeparture"))
                    {
                        // Departure cells always get Block here, for any row type, once the view
                        // is a TableView.
                        return this.Block;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }

        /// <summary>
        /// 判斷是否為 IsTcOut 停租資料。
        /// </summary>
        /// <param name="monitorPortItem">Monitor 時間資料。</param>
        /// <param name="isTimeCharterOutView">是否為停租畫面。</param>
        private bool IsTcOutArrival(MonitorPortItem monitorPortItem, bool isTimeCharterOutView)
        {
            // In an off-hire view only the port's own IsTcOutPortItem counts; outside it,
            // IsPreviousTcOutPortItem returning true is also enough. Example: a port that is not
            // off-hire but whose IsPreviousTcOutPortItem is true gets Block in an off-hire view
            // and TcOut in a normal view.
            if (isTimeCharterOutView)
            {
                return monitorPortItem.IsTcOutPortItem();
            }

            if (monitorPortItem.IsTcOutPortItem())
            {
                return true;
            }

            return monitorPortItem.IsPreviousTcOutPortItem();
        }
    }
}
