/*
 * Code-behind for a popup that lets the user pick a year, or a year and month, from the picker
 * navigator and reports the result through events. SetDate seeds the navigator's focused date. OK,
 * a qualifying double-click or Clear writes SelectedYear and SelectedMonth before raising OKClick,
 * so handlers should read those properties inside the event. Cancel raises CancelClick and leaves
 * both properties unchanged.
 */
using DevExpress.Xpf.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls
{
  /// <summary>
  /// Interaction logic for YearMonthPicker.xaml
  /// </summary>
  public partial class YearMonthPicker : IComponentConnector
  {
    public event EventHandler OKClick;
    public event EventHandler CancelClick;

    /// <summary>
    /// This is null until OK or Clear runs, and Clear resets it to null.
    /// </summary>
    public int? SelectedYear { get; private set; }
    /// <summary>
    /// This stays null after OK when AllowMonth is false.
    /// </summary>
    public int? SelectedMonth { get; private set; }

    public bool AllowMonth
    {
      get => (bool)GetValue(AllowMonthProperty);
      set => SetValue(AllowMonthProperty, value);
    }

    public bool ShowClearButton
    {
      get => (bool)GetValue(ShowClearButtonProperty);
      set => SetValue(ShowClearButtonProperty, value);
    }

    public YearMonthPicker()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A null argument falls back to the current date. The day is always 1, and with AllowMonth
    /// false month 7 becomes 1.
    /// </summary>
    public void SetDate(DateTime? dateTime)
    {
      int year, month;
      if (dateTime is null)
      {
        var date = DateTime.Now;
        year = date.Year;
        month = AllowMonth ? date.Month : 1;
      }
      else
      {
        var date = (DateTime)dateTime;
        year = date.Year;
        month = AllowMonth ? date.Month : 1;
      }

      picker.FocusedDate = new DateTime(year, month, 1);
    }

    private void BtnNow_Click(object sender, RoutedEventArgs e)
    {
      SetDate(DateTime.Now);
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
      SelectedYear = picker.FocusedDate.Year;
      SelectedMonth = AllowMonth ? picker.FocusedDate.Month : (int?)null;
      OKClick?.Invoke(this, e);
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
      CancelClick?.Invoke(this, e);
    }

    private void BtnClear_Click(object sender, RoutedEventArgs e)
    {
      SelectedYear = null;
      SelectedMonth = null;
      // Clear is also reported through OKClick, and handlers can tell it apart because
      // SelectedYear is null.
      OKClick?.Invoke(this, e);
    }

    /// <summary>
    /// Returns the month number when AllowMonth is true, otherwise the year, for example "2024".
    /// </summary>
    private string OnGetCurrentText()
    {
      var date = picker.FocusedDate;
      return AllowMonth ? date.Month.ToString() : date.Year.ToString();
    }

    private void Picker_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      // Only a double-click on the element named CurrentBorder, or on a TextBlock whose text
      // equals OnGetCurrentText(), confirms the selection. Any other double-click is ignored.
      if (!(e.OriginalSource is DXBorder border && string.Equals(border.Name, "CurrentBorder"))
          && !(e.OriginalSource is TextBlock textBlock && string.Equals(textBlock.Text, OnGetCurrentText())))
        return;
      BtnOk_Click(sender, e);
    }

    /// <summary>
    /// Both properties default to true. AllowMonth has no change callback here, so SetDate and
    /// BtnOk_Click read its current value each time they run.
    /// </summary>
    public static readonly DependencyProperty AllowMonthProperty = DependencyProperty.Register(nameof (AllowMonth), typeof (bool), typeof (YearMonthPicker), new PropertyMetadata((object) true));
    public static readonly DependencyProperty ShowClearButtonProperty = DependencyProperty.Register(nameof (ShowClearButton), typeof (bool), typeof (YearMonthPicker), new PropertyMetadata((object) true));
  }
}
