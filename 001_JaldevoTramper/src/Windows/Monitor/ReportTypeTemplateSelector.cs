using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Monitor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Jaldevo.Tramper.Windows.Monitor {
    /// <summary>
    /// Выбирает шаблон внутреннего содержимого
    /// в зависимости от вида сообщения
    /// </summary>
    public class ReportTypeTemplateSelector : DataTemplateSelector {
        /// <summary>
        /// Шаблон для обычного сообщения
        /// </summary>
        public DataTemplate ManualTypeTemplate { get; set; }
        /// <summary>
        /// Шаблон для сообщения капитана
        /// </summary>
        public DataTemplate CaptainTypeTemplate { get; set; }
        /// <summary>
        /// Возвращает шаблон для элемента в зависимости от его вида
        /// </summary>
        /// <param name="item"></param>
        /// <param name="container"></param>
        /// <returns></returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            // если это элемент представления GridCellData, то проверка его модельного содержимого
            if (item is GridCellData gcd) {
                // т.к. неизвестно, что конкретно за элемент
                if (gcd.RowData.Row is CaptainReport cr) {
                    // Only incoming captain reports get the captain layout; outgoing ones share
                    // the manual layout, so a report's template changes if IsIncoming changes.
                    if (cr.IsIncoming) {
                        return CaptainTypeTemplate;
                    }
                    // Any CaptainReport that is not incoming lands here, including manual entries.
                    return ManualTypeTemplate;
                }
            }

            // Items that are not grid cells, or whose row is not a CaptainReport, get the base
            // choice, which may be null when no template applies.
            return base.SelectTemplate(item, container);
        }
    }
}
