/*
 * Picks a border brush for a bunker expense row by comparing it with the row after it in the same
 * collection. A row that is last, or whose next row has a different BunkerType, gets a red brush;
 * a row followed by one of the same type gets the group brush from Resources, so a group of
 * same-type rows is framed only at its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.App.Converters;
using Jaldevo.App.Monitor;
using Jaldevo.Model;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Data;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Binding = System.Windows.Data.Binding;
using Resources = Jaldevo.Tramper.Monitor.Resources;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class BunkerDetailRowBorderBrushConverter2 : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Parsed once per converter instance and returned for every row that ends a group.
        /// </summary>
        private readonly Brush defaultBrush = (Brush)new BrushConverter().ConvertFrom("#FFFF0000");

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BunkerExpenseDetailViewItem2 selected = values[0] as BunkerExpenseDetailViewItem2;

            #region if statement

            if (selected == null)
            {
                // DoNothing leaves the bound brush at its current value instead of setting it.
                return Binding.DoNothing;
            }

            #endregion

            IEnumerable<BunkerExpenseDetailViewItem2> targetCollection = values[1] as IEnumerable<BunkerExpenseDetailViewItem2>;

            #region if statement1

            if (targetCollection == null)
            {
                return Binding.DoNothing;
            }

            #endregion

            // ToList enumerates the collection; if selected is not in it, IndexOf gives -1 and the
            // lookup below uses index 0, so the first row is compared.
            int selectedIndex = targetCollection.ToList().IndexOf(selected);
            // ElementAtOrDefault gives null past the end: the last of three rows (index 2) asks
            // for index 3 and gets null.
            BunkerExpenseDetailViewItem2 other = targetCollection.ElementAtOrDefault(selectedIndex + 1);

            #region if statement2

            if (other == null || selected.BunkerType != other.BunkerType)
            {
                return defaultBrush;
            }

            #endregion

            return Resources.BunkerExpenseSelectedGroupBackgroundBrush;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets the converter be written inline in XAML as a markup extension,
            // with no separate resource.
            return this;
        }
    }
}
