/*
 * Chooses between two cell templates for other-item rows of a hire SOA grid: Division for Lumpsum
 * items and Percent for every other HireSoaOtherItemType.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>租約 SOA 的其他費用項目表格儲存格樣易樣版選擇器。</summary>
    public class HireSoaOtherRateCellTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定以費率計算金額的儲存格樣版。</summary>
        public DataTemplate Percent { get; set; }

        /// <summary>取得/設定一開始就是固定金額的儲存格樣版。</summary>
        public DataTemplate Division { get; set; }

        /// <summary>為指定的資料選擇樣版。</summary>
        /// <param name="item">傳回要選用之樣版傳回的資料。</param>
        /// <param name="container">參考的容器項目。</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cellData)
            {
                if (cellData.Row is HireSoaOther other)
                {
                    // Only Lumpsum is singled out, so every other value, including any further
                    // enum member, renders with Percent; rows of other types and non-grid items
                    // get the base result.
                    if (other.ItemType == HireSoaOtherItemType.Lumpsum)
                    {
                        return this.Division;
                    }
                    else
                    {
                        return this.Percent;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
