/*
 * Keeps the ECA bypass values (distance, consumption, range and truncation flag) as plain auto
 * properties. SelectedOption reads BypassEcaOption, and SetApplyAction stores one callback in
 * applyAction.
 */
using System;
using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
  public partial class BypassEcaOptionDialog
  {
    /// <summary>
    /// Each SetApplyAction call replaces the stored action, so only the last one is kept.
    /// </summary>
    private Action applyAction;

    /// <summary>
    /// Location reads and writes Left and Top together; setting it to (100, 50) gives Left 100 and
    /// Top 50.
    /// </summary>
    public Point Location
    {
      get => new Point(Left, Top);
      set { Left = value.X; Top = value.Y; }
    }

    public double? EcaDistance { get; set; }

    public bool IsTruncationOnBypassEca { get; set; }

    public bool IsLowRange { get; set; }

    public double? HourlyConsumption { get; set; }

    public double? OptimizedDistance { get; set; }

    public BypassEcaOptions SelectedOption => BypassEcaOption;

    public void SetApplyAction(Action action)
    {
      applyAction = action;
    }
  }
}
