/*
 * BeforePrint handlers and setup routines for a DevExpress laytime report, in one part of a
 * partial class. Each handler casts the sender to a label or control, reads a value left in its
 * Tag, and rewrites its Text or visibility just before it prints. The time-table handlers also use
 * the Tag as a row index into TimeTableRows. Margin edits are written back to Margins and passed
 * to LayoutReportProvider, BuildSettings applies the stored header and footer settings, and Clone
 * copies margins and settings into a new report. Submitting parameters rebuilds laytimeVM from
 * originLaytimeVM and rebinds it as the data source.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using System.Drawing.Printing;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Report.Helper;

namespace Jaldevo.Tramper.Report.Operation
{
  public partial class LaytimeOperationReport : XtraReport, ICustomSettingReport, IReport
  {
    #region Event Handlers

    private void LaytimeCompleted_BeforePrint(object sender, CancelEventArgs e)
    {
      XRControl control = sender as XRControl;
      if (control == null)
      {
        return;
      }

      // When the detention parameter is a true bool, the label is blanked and the
      // reversible-laytime checks are skipped; a null or non-bool value falls through to them.
      object oDemDes = pDetentionMode.Value;

      if (oDemDes is bool && (bool)oDemDes)
      {
        control.Text = "";
        return;
      }

      var portItem = laytimeVM.Port;
      if (portItem == null)
      {
        return;
      }
      var ports = laytimeVM.VoyageVM.Voyage.PortItems;
      if (ports == null)
      {
        return;
      }
      // Only reversible conditions go further; for other conditions the label keeps its designed
      // text.
      if (!portItem.Laytime.Condition.IsReversible)
      {
        return;
      }
      // Selects the ports whose laytime Condition equals the current port's, in PortItems order,
      // so Last() is the final port sharing that condition.
      var laytimePorts = ports.Where(p => p.Laytime.Condition == portItem.Laytime.Condition);
      control.Text = portItem == laytimePorts.Last() ? "" : "";
    }

    private void TimeTable_DateInfo_BeforePrint(object sender, CancelEventArgs e)
    {
      XRLabel control = sender as XRLabel;
      if (control == null)
      {
        return;
      }

      // The Tag carries the row index; a missing or non-int Tag leaves visibility as it was.
      object oDay = control.Tag;
      if (!(oDay is int))
      {
        return;
      }
      int day = (int)oDay;

      // The first row has no previous row to compare with, so its label is shown.
      if (day <= 0)
      {
        control.SetVisible(true);
        return;
      }
      // Indexes at Count - 1 or above are also shown, which keeps the last row visible and keeps
      // the indexing below in range.
      if (day >= this.TimeTableRows.Count - 1)
      {
        control.SetVisible(true);
        return;
      }

      DateTime? previousValue = this.TimeTableRows[day - 1].DateTime;
      // If the previous row has no time, the current row cannot be compared, so it is shown.
      if (!previousValue.HasValue)
      {
        control.SetVisible(true);
        return;
      }

      DateTime? Value = this.TimeTableRows[day].DateTime;
      // A row without its own time hides the label.
      if (!Value.HasValue)
      {
        control.SetVisible(false);
        return;
      }

      // Both times are shifted by the port's TimeZone hours before comparing, so day changes are
      // judged in port time. For example, 23:30 and 00:30 the next day are different days with
      // TimeZone 0, but with -1 both fall on the same day.
      DateTime previousDate = previousValue.Value.AddHours(laytimeVM.Port.PortInfo.TimeZone);
      DateTime currentDate = Value.Value.AddHours(laytimeVM.Port.PortInfo.TimeZone);

      // Month, date and weekday labels each appear only when that part differs from the previous
      // row, so consecutive rows on the same day print it once.
      if (sender == lbMonth)
      {
        control.SetVisible(previousDate.Month != currentDate.Month);
      }
      else if (sender == lbDate)
      {
        control.SetVisible(previousDate.Day != currentDate.Day);
      }
      else if (sender == lbDayOfWeek)
      {
        control.SetVisible(previousDate.DayOfWeek != currentDate.DayOfWeek);
      }
    }

    private void TimeTable_To_BeforePrint(object sender, CancelEventArgs e)
    {
      XRLabel control = sender as XRLabel;
      if (control == null)
      {
        return;
      }

      object oDay = control.Tag;
      if (!(oDay is int))
      {
        return;
      }
      int day = (int)oDay;

      // As in the date handler, the first row and rows from Count - 1 on are left unchanged.
      if (day <= 0)
      {
        return;
      }
      if (day >= this.TimeTableRows.Count - 1)
      {
        return;
      }

      string toValue = string.Equals(control.Text, "") ? control.Text : "";

      control.Text = toValue;
    }

    private void TimeTable_Laytime_BeforePrint(object sender, CancelEventArgs e)
    {
      XRLabel control = sender as XRLabel;
      if (control == null)
      {
        return;
      }

      object oValue = control.Tag;

      // A non-double Tag clears the text instead of leaving the designed text.
      if (!(oValue is double))
      {
        control.Text = null;
        return;
      }
      double value = (double)oValue;

      // The Tag holds minutes, and TimeSpan splits them into whole parts. For example, 1570
      // minutes gives 1 day, 2 hours and 10 minutes, each written to its own label.
      TimeSpan timeSpan = TimeSpan.FromMinutes(value);

      if (sender == lbUsedDay || sender == lbTotalUsedDay || sender == lbTotalAllowedDay)
      {
        control.Text = timeSpan.Days.ToString();
      }
      else if (sender == lbUsedHour || sender == lbTotalUsedHour || sender == lbTotalAllowedHour)
      {
        control.Text = timeSpan.Hours.ToString();
      }
      else if (sender == lbUsedMinute || sender == lbTotalUsedMinute || sender == lbTotalAllowedMinute)
      {
        control.Text = timeSpan.Minutes.ToString();
      }
    }

    private void TimeTable_LaytimeSaved_BeforePrint(object sender, CancelEventArgs e)
    {
      XRLabel control = sender as XRLabel;
      if (control == null)
      {
        return;
      }

      object oValue = control.Tag;

      // Unlike the used and allowed handler, a non-double Tag here leaves the label text
      // unchanged.
      if (!(oValue is double))
      {
        return;
      }

      double value = (double)oValue;

      if (sender == lbTotalSavedDay)
      {
        // Saved time is split by LaytimeTimeHelper with false as the second argument, while
        // TotalLaytime_BeforePrint passes true for the same three parts.
        control.Text = LaytimeTimeHelper.GetDays(value, false).ToString();
      }
      else if (sender == lbTotalSavedHour)
      {
        control.Text = LaytimeTimeHelper.GetHours(value, false).ToString();
      }
      else if (sender == lbTotalSavedMinute)
      {
        control.Text = LaytimeTimeHelper.GetMinutes(value, false).ToString();
      }
    }

    private void TotalLaytime_BeforePrint(object sender, CancelEventArgs e)
    {
      XRLabel control = sender as XRLabel;
      if (control == null)
      {
        return;
      }

      object oValue = control.Tag;

      if (!(oValue is double))
      {
        return;
      }

      double value = (double)oValue;

      if (sender == lbLaytimeDay)
      {
        control.Text = LaytimeTimeHelper.GetDays(value, true).ToString();
      }
      else if (sender == lbLaytimeHour)
      {
        control.Text = LaytimeTimeHelper.GetHours(value, true).ToString();
      }
      else if (sender == lbLaytimeMinute)
      {
        control.Text = LaytimeTimeHelper.GetMinutes(value, true).ToString();
      }
    }

    private void TotalDemDesAmount_BeforePrint(object sender, CancelEventArgs e)
    {
      var control = sender as XRLabel;
      if (control == null)
        return;

      // The Tag must be a CurrencyData; otherwise the designed text is kept.
      var value = control.Tag as CurrencyData;
      if (value == null)
        return;

      // The amount is formatted with currencyRateData and the decimal places taken from
      // CurrencySetting.Format.
      control.Text = value.Amount.GetFormatText(currencyRateData, new int?(this.CurrencySetting.Format.DecimalPoint), true, false);
    }

    private void AfterMarginsChange(object sender, MarginsChangeEventArgs e)
    {
      // Margins is replaced with a new instance that changes only the edited side and keeps the
      // other three.
      switch (e.Side)
      {
        case MarginSide.Left:
          this.Margins = new Margins((int)e.Value, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);
          break;
        case MarginSide.Top:
          this.Margins = new Margins(this.Margins.Left, this.Margins.Right, (int)e.Value, this.Margins.Bottom);
          break;
        case MarginSide.Right:
          this.Margins = new Margins(this.Margins.Left, (int)e.Value, this.Margins.Top, this.Margins.Bottom);
          break;
        case MarginSide.Bottom:
          this.Margins = new Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, (int)e.Value);
          break;
      }
      // After the update, a clone of the new margins is handed to
      // LayoutReportProvider.AdjustReportFormControl together with this report.
      LayoutReportProvider.AdjustReportFormControl(this, new MarginsSetting((Margins)this.Margins.Clone()));
    }

    public void BuildSettings()
    {
      // Header and footer settings are applied to the report-level and page-level header and
      // footer controls.
      LayoutReportProvider.GetDefaultModeFormattingControl(this.CustomReportSettings.ReportHeaderSetting, this.xrpbReportHeader, this.xrlReportHeader, this.xrpbPageHeader, this.xrlPageHeader);
      LayoutReportProvider.GetDefaultModeFormattingControl(this.CustomReportSettings.ReportFooterSetting, this.xrpbReportFooter, this.xrlReportFooter, this.xrpbPageFooter, this.xrlPageFooter);

      this.PageHeader.Visible = true;
      TotalReportHeader.Visible = true;

      // Report and page footer visibility follow the two display flags, while both headers are
      // always shown.
      TotalReportFooter.Visible = this.CustomReportSettings.DisplayReportFooterInLastPage ? true : false;
      PageFooter.Visible = this.CustomReportSettings.DisplayPageFooterInAllPages ? true : false;

      // ApplyReportSettings runs last, after band visibility has been set.
      LayoutReportProvider.ApplyReportSettings(this);
    }

    #endregion
    #region Methods

    public XtraReport Clone()
    {
      // The copy is built from originLaytimeVM rather than the working laytimeVM. It receives its
      // own cloned Margins and a clone of CustomReportSettings.
      LaytimeOperationReport newRpt = new LaytimeOperationReport(originLaytimeVM);

      newRpt.SetMarginsSetting(new MarginsSetting((Margins)this.Margins.Clone()));
      newRpt.CustomReportSettings = (CustomReportSettings)this.CustomReportSettings.Clone();

      return newRpt;
    }
    #endregion
    private void LaytimeOperationReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
    {
      // Each submit builds a new laytimeVM from originLaytimeVM and makes it the data source of
      // LaytimeVM.
      this.laytimeVM = CreateLaytimeOperationVM(originLaytimeVM);
      LaytimeVM.DataSource = laytimeVM;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
