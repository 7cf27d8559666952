/*
 * A DevExpress combo box whose list of chart style choices is rebuilt from the PurposeType
 * property. Setting PurposeType fires the property-changed callback, which calls
 * RefreshItemsSource. That method picks one of four static builders: Column and Line for
 * year-on-year, Column Stack for actual vs planned, Lines Point for by-voyage, and an empty list
 * for null or any other purpose. Each item pairs a display label with a StatisticsChartStyleType
 * value.
 */
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsChartStyleComboBoxEdit : ComboBoxEdit
    {
        #region dp
        /// <summary>
        /// The metadata gives no default value, so PurposeType starts as null and the callback does
        /// not run until a different value is set; until then the items are whatever was assigned
        /// elsewhere.
        /// </summary>
        public static readonly DependencyProperty PurposeTypeProperty = DependencyProperty.Register(nameof(PurposeType), typeof(Nullable<StatisticsChartPurposeType>), typeof(StatisticsChartStyleComboBoxEdit), new PropertyMetadata(ItemSourceChange));

        public Nullable<StatisticsChartPurposeType> PurposeType
        {
            get { return (Nullable<StatisticsChartPurposeType>)GetValue(PurposeTypeProperty); }
            set { SetValue(PurposeTypeProperty, value); }
        }

        /// <summary>
        /// The static callback receives the owning object, so the type check recovers the instance
        /// before it rebuilds its items.
        /// </summary>
        private static void ItemSourceChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is StatisticsChartStyleComboBoxEdit comboBox)
                comboBox.RefreshItemsSource();
        }
        #endregion

        public StatisticsChartStyleComboBoxEdit()
        {
            // The border is hidden as soon as the control is built, before any items are loaded.
            ShowBorder = false;
        }

        private void RefreshItemsSource()
        {
            var purposeType = PurposeType;

            // A null purpose clears the list rather than keeping the earlier items, so no stale
            // style stays selectable.
            if (purposeType == null)
            {
                ItemsSource = GetNoStyleItems();
            }
            else
            {
                // Only three purposes have styles; for example, ByVoyage gives one item, "Lines
                // Point" mapped to LinesPoint.
                switch (purposeType.Value)
                {
                    case StatisticsChartPurposeType.YearOnYear:
                        ItemsSource = GetStyleItems();
                        break;

                    // Actual vs Planned ComboBox
                    case StatisticsChartPurposeType.ActualVsPlanned:
                        ItemsSource = GetExtendedStyleItems();
                        break;

                    // By Voyage ComboBox
                    case StatisticsChartPurposeType.ByVoyage:
                        ItemsSource = GetAdditionalStyleItems();
                        break;

                    // Others
                    default:
                        ItemsSource = GetNoStyleItems();
                        break;
                }
            }
        }

        #region Items Source
        /// <summary>
        /// Each builder makes a new list on every call, so two combo boxes never share one items
        /// collection.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, StatisticsChartStyleType>> GetStyleItems()
        {
            List<KeyValuePair<string, StatisticsChartStyleType>> items = new List<KeyValuePair<string, StatisticsChartStyleType>>();
            items.Add(new KeyValuePair<string, StatisticsChartStyleType>("Column", StatisticsChartStyleType.Columns));
            items.Add(new KeyValuePair<string, StatisticsChartStyleType>("Line", StatisticsChartStyleType.Lines));
            return items;
        }

        internal static IEnumerable<KeyValuePair<string, StatisticsChartStyleType>> GetExtendedStyleItems()
        {
            List<KeyValuePair<string, StatisticsChartStyleType>> items = new List<KeyValuePair<string, StatisticsChartStyleType>>();
            items.Add(new KeyValuePair<string, StatisticsChartStyleType>("Column Stack", StatisticsChartStyleType.ColumnsStack));
            return items;
        }

        internal static IEnumerable<KeyValuePair<string, StatisticsChartStyleType>> GetAdditionalStyleItems()
        {
            List<KeyValuePair<string, StatisticsChartStyleType>> items = new List<KeyValuePair<string, StatisticsChartStyleType>>();
            items.Add(new KeyValuePair<string, StatisticsChartStyleType>("Lines Point", StatisticsChartStyleType.LinesPoint));
            return items;
        }

        /// <summary>
        /// An empty list rather than null gives a bound ItemsSource with no entries.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, StatisticsChartStyleType>> GetNoStyleItems()
        {
            return new List<KeyValuePair<string, StatisticsChartStyleType>>();
        }
        #endregion
    }
}
