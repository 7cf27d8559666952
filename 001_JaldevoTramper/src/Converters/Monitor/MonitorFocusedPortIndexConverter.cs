using System;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Workbook;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// フォーカス位置のPortIndicesCollectionIndexを取得する
    /// </summary>
    public class MonitorFocusedPortIndexConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Holds the monitor grid per instance, used to find the focused port position.
        /// </summary>
        private GridControl grid;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
