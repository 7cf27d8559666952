/*
 * Multi-value converter for a grid's focused port index, usable inline from XAML because
 * ProvideValue returns itself; it keeps a GridControl reference in a private field.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters.Workbook
{
    /// <summary>
    /// フォーカス位置のPortIndicesCollectionIndexを取得する
    /// </summary>
    public partial class FocusedPortIndexConverter : MarkupExtension, IMultiValueConverter
    {
        private GridControl grid;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
