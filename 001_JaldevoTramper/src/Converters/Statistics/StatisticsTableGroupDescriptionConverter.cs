/*
 * Builds a group caption for the statistics row that belongs to the total folder. It joins the
 * names of the other folders that have states, placing them between a resolved prefix and suffix.
 * Every other row gets null, and so does the total row when no other folder qualifies.
 */
using Jaldevo;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public class StatisticsTableGroupDescriptionConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var item = values[0] as StatisticsTableViewItem;
            if (item != null)
            {
                // Later binding values are read with ElementAtOrDefault, so a shorter array yields
                // null and falls through to null instead of throwing. values[0] is indexed
                // directly and must exist.
                var successFolder = values.ElementAtOrDefault(1) as IEnumerable<Folder>;
                if (successFolder != null)
                {
                    var totalFolder = values.ElementAtOrDefault(2) as Folder;
                    if (totalFolder != null && item.StatisticsItem.FolderId == totalFolder.Id)
                    {
                        // The total folder itself and folders whose StatesCount is zero are
                        // dropped. For example, A (Id 1, 3 states) and B (Id 2, 0 states) with a
                        // total Id of 5 leave only A.
                        var foldersSelectable = successFolder.Where(folder => folder.Id != totalFolder.Id && folder.StatesCount != 0);
                        var names = foldersSelectable.Select(folder => folder.Name);
                        // The first and last resolved strings wrap the list, and the middle one is
                        // the separator passed to string.Join.
                        var result = StringTable2.StringResolver(217731) + string.Join(StringTable2.StringResolver(218392), names) + StringTable2.StringResolver(218373);
                        // string.Join and Any each enumerate the lazy query. When no folder passes
                        // the filter, the result is null rather than a caption made only of the
                        // prefix and suffix.
                        return names.Any() ? result : null;
                    }
                }
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
