/*
 * Restricts a DevExpress date navigator to choosing a year or a month. The AllowMonth dependency
 * property selects the Year view (months) when true or the Decade view (years) when false. Each
 * view change passed through CalendarViewChanged is handed to the base with that stored view
 * instead of the requested one.
 */
using DevExpress.Xpf.Editors.DateNavigator;
using System.Windows;

namespace Jaldevo.Tramper.Controls
{
  public class YearMonthNavigator : DateNavigator
  {
    /// <summary>
    /// ChangeCalendarType writes this before assigning CalendarView, so CalendarViewChanged already
    /// sees the new value.
    /// </summary>
    private DateNavigatorCalendarView calendarType;
    public static readonly DependencyProperty AllowMonthProperty = DependencyProperty.Register(nameof (AllowMonth), typeof (bool), typeof (YearMonthNavigator), new PropertyMetadata((object) true, new PropertyChangedCallback(YearMonthNavigator.AllowMonthChanged)));

    public bool AllowMonth
    {
      get => (bool)this.GetValue(YearMonthNavigator.AllowMonthProperty);
      set => this.SetValue(YearMonthNavigator.AllowMonthProperty, value);
    }

    /// <summary>
    /// Called whenever AllowMonth changes, so the view switches at once.
    /// </summary>
    private static void AllowMonthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is YearMonthNavigator yearMonthNavigator)
        yearMonthNavigator.ChangeCalendarType();
    }

    public YearMonthNavigator()
    {
      this.AllowMouseFocusedDateChange = false;
      this.ChangeCalendarType();
    }

    private void ChangeCalendarType()
    {
      this.calendarType = this.AllowMonth ? DateNavigatorCalendarView.Year : DateNavigatorCalendarView.Decade;
      this.CalendarView = this.calendarType;
    }

    protected override void CalendarViewChanged(
      DateNavigatorCalendarView oldState,
      DateNavigatorCalendarView newState)
    {
      // The requested view, for example a drill-down to Month, is replaced with the stored one.
      newState = this.calendarType;
      base.CalendarViewChanged(oldState, newState);
    }
  }
}
