using DevExpress.Xpf.Grid;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Workbook
{
    /// <summary>
    /// Port Table에서 rotation type이 변경되면 rotation type에 따라서 grid의 FocusedCell 을 움직여준다.
    /// </summary>
    public partial class PortFocusedIndexConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// port table의 GridControl을 설정.
        /// </summary>
        private GridControl grid;

        /// <summary>
        /// Markup.ProvideValue()
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A single instance is returned, so the grid field is shared by every binding that
            // uses this extension instance.
            return this;
        }
    }
}
