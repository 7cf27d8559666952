namespace Jaldevo.Tramper.Report.Operation;

/// <summary>
/// The look of a <see cref="ProgressRatioBar" />.
/// </summary>
public class ProgressRatioBarOptions
{
    /// <summary>
    /// The colour pair of the bar, as <see cref="ProgressRatioBar.SetProgressBarProperty" /> takes it.
    /// </summary>
    public int Style { get; set; }
}
