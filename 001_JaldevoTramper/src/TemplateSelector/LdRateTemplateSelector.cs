/*
 * Decides whether a loading/discharge rate cell shows the Edit or the Block template for voyage
 * and cargo relet port rows. Both row types must be full ports to get Edit; they differ only in
 * the second condition they test.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>裝卸率樣板選擇器。</summary>
    public class LdRateTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定「封鎖」的資料樣版。</summary>
        public DataTemplate Block { get; set; }

        /// <summary>取得/設定「可編輯」的資料樣版。</summary>
        public DataTemplate Edit { get; set; }

        /// <summary>為指定的資料選擇樣版。</summary>
        /// <param name="item">傳回要選用之樣版傳回的資料。</param>
        /// <param name="container">參考的容器項目。</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cellData)
            {
                if (cellData.Row is VoyagePortItem voyagePortItem)
                {
                    // Voyage rows get Edit only when IsFullyPort and IsLumpsumLaytime both return
                    // true; either one being false gives Block.
                    if (voyagePortItem.IsFullyPort() == true
                        && voyagePortItem.IsLumpsumLaytime() == true)
                    {
                        return this.Edit;
                    }
                    else
                    {
                        return this.Block;
                    }
                }
                else if (cellData.Row is CargoReletPortItem cargoReletPortItem)
                {
                    // Cargo relet rows use IsLaydaysOverride instead of the lumpsum laytime test,
                    // and a non-full port is blocked before that check runs.
                    if (cargoReletPortItem.IsFullyPort() == false)
                    {
                        return this.Block;
                    }
                    else if (cargoReletPortItem.IsLaydaysOverride() == true)
                    {
                        return this.Edit;
                    }
                    else
                    {
                        return this.Block;
                    }
                }
            }
            // Other row types and non-grid items get the base result.
            return base.SelectTemplate(item, container);
        }
    }
}
