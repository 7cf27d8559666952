/*
 * Value converter usable directly in XAML because ProvideValue returns itself; IsAbsolute and
 * AllowEditing default to false and can be set in markup.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System.Windows.Markup;

    /// <summary>
    /// 计算除以基础值
    /// </summary>
    public partial class DaysToOneOfOriginalConveter : MarkupExtension, System.Windows.Data.IValueConverter
    {
        private double originValue;
        public bool IsAbsolute { get; set; } = false;

        public bool AllowEditing { get; set; } = false;

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
