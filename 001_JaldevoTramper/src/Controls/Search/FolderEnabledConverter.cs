/*
 * Turns a bound item into a boolean for XAML. A Folder gives true when its Flags are nonzero, and
 * a SelectAllItem gives true. The converter works one way only, and as a markup extension it
 * returns itself so it can be used inline.
 */
using Jaldevo.App.Data;
using System;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Search
{
    public class FolderEnabledConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is Folder f)
            {
                return f.Flags != 0;
            }

            // Null and every other type land here and give false.
            return value is SelectAllItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
