/*
 * Fills a DevExpress combo box with days of the week, each shown by its name in the current
 * culture and bound to its DayOfWeek value. The list is rebuilt when the control loads and
 * whenever StartDayOfWeek changes.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Controls;

public partial class DayOfWeekComboBoxEdit
{

    /// <summary>
    /// The change callback rebuilds the items, so setting StartDayOfWeek after loading also
    /// refreshes the list.
    /// </summary>
    public static readonly DependencyProperty StartDayOfWeekProperty =
        DependencyProperty.Register("StartDayOfWeek", typeof(DayOfWeek?), typeof(DayOfWeekComboBoxEdit),
            new PropertyMetadata(ItemsSourceChange));

    public DayOfWeekComboBoxEdit()
    {
        InitializeComponent();
    }

    private static void ItemsSourceChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DayOfWeekComboBoxEdit uc)
            uc.RefreshItemsSource();
    }

    private void CbeDayOfWeekComboBoxEdit_Loaded(object sender, RoutedEventArgs e) => RefreshItemsSource();

    /// <summary>
    /// Read on each use, so the names follow the culture in effect when the list is rebuilt.
    /// </summary>
    private DateTimeFormatInfo DateTimeFormatInfo => CultureInfo.CurrentCulture.DateTimeFormat;

    public DayOfWeek? StartDayOfWeek
    {
        get { return (DayOfWeek?)GetValue(StartDayOfWeekProperty); }
        set { SetValue(StartDayOfWeekProperty, value); }
    }

    private void RefreshItemsSource() => ((DevExpress.Xpf.Editors.ComboBoxEdit)cbeDayOfWeekComboBoxEdit).ItemsSource = ItemsSource();

    /// <summary>
    /// Produces one pair per entry of DaysOfWeek, kept in that order.
    /// </summary>
    private IEnumerable<KeyValuePair<string, DayOfWeek>> ItemsSource()
    {
        var source = new List<KeyValuePair<string, DayOfWeek>>();

        foreach (var day in DaysOfWeek)
        {
            source.Add(DateTimePair(day));
        }

        return source;
    }

    private KeyValuePair<string, DayOfWeek> DateTimePair(DayOfWeek dayOfWeek)
    {
        // The key is the display name and the value is the enum; for example, Monday under en-US
        // gives ("Monday", DayOfWeek.Monday).
        return new KeyValuePair<string, DayOfWeek>(DateTimeFormatInfo.GetDayName(dayOfWeek), dayOfWeek);
    }
}
