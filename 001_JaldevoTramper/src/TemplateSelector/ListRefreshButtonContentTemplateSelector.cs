using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>
    /// 重新整理按鈕內容的樣版範本選擇器。
    /// </summary>
    public class ListRefreshButtonContentTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定「一般」資料的樣版。</summary>
        public DataTemplate Normal { get; set; }

        /// <summary>取得/設定「有更新」資料的樣版。</summary>
        public DataTemplate New { get; set; }

        /// <summary>取得/設定「發生錯誤」時的樣版。</summary>
        public DataTemplate Error { get; set; }
    }
}
