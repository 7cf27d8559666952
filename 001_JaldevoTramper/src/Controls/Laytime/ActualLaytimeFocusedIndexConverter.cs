/*
 * Multi-value converter usable directly in XAML markup because ProvideValue returns this same
 * instance; it keeps a GridControl in its grid field.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using DevExpress.Xpf.Grid;
    using System.Windows.Markup;

    /// <summary>
    /// 实绩焦点转换
    /// </summary>
    public partial class ActualLaytimeFocusedIndexConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        private GridControl grid;

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
