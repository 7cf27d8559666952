namespace Jaldevo.Tramper.Report.Operation;

/// <summary>
/// What the comparison reports set on a bar: the row it stands for, its colour style and its
/// ratio.
/// </summary>
public partial class ProgressRatioBar
{
    /// <summary>
    /// The item of the report row the bar is printed for.
    /// </summary>
    public object DataSource { get; set; }

    public ProgressRatioBarOptions Options { get; } = new ProgressRatioBarOptions();

    /// <summary>
    /// Sets the bar in the colours of <see cref="Options" />; the positions are parts of the
    /// bar's width, so the width given does not change them.
    /// </summary>
    public void SetRatio(float width, double totalMinValue, double totalMaxValue, double total, double? value) =>
        SetProgressBarProperty(Options.Style, totalMinValue, totalMaxValue, total, value);

    /// <summary>
    /// Sets the bar in the colours of <paramref name="style" />; an unset total counts as zero.
    /// </summary>
    public void Update(int style, double totalMinValue, double totalMaxValue, double? total, double? value) =>
        SetProgressBarProperty(style, totalMinValue, totalMaxValue, total ?? 0, value);
}
