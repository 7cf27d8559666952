/*
 * Turns a bound EmissionItem into tooltip text for a grid cell. It returns null unless the item
 * has IsSaiCO2 set; otherwise it returns the item's Content, plus an extra resource line when
 * Content equals the standard gas text. Because ProvideValue returns the instance itself, it can
 * be used inline in XAML.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Markup;
using System.Windows.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// 行き標準状態ガス量換算の時にセルの編集時にツールチップを返す。
    /// </summary>
    public class EmissionItemCellTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            EmissionItem emissionItem = value as EmissionItem;
            // Null or non-EmissionItem values give no tooltip.
            if (emissionItem == null) return null;

            bool isSaiCO2 = emissionItem.IsSaiCO2;
            if (!isSaiCO2)
            {
                return null;
            }

            string contentText = emissionItem.Content;
            // An exact string match against the shared EmissionItems text decides whether the
            // extra line is added.
            if (contentText == Types.EmissionItems.Instance.StandardGasText) //"標準状態ガス量-基準ガス量-行き"
            {
                // The newline puts the resource text on its own line.
                contentText = string.Concat(contentText, Environment.NewLine, Properties.Resources.ResourceManager.GetString("EmissionItemCellTooltip"));
            };
            return contentText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion is one-way only.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
