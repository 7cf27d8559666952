/*
 * Draws a report control as two adjacent coloured bars whose widths are fractions of the control's
 * width. SetProgressBarProperty first picks a colour pair by index, then turns a value range, a
 * total and an optional part value into those fractions through GetPosition, GetRatio and the
 * GetWidth lookup. PutStateToBrick later reads the stored positions and colours to build the
 * printed bricks, so the setter must be called before the report renders.
 */
namespace Jaldevo.Tramper.Report.Operation;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

[ToolboxItem(true)]
public partial class ProgressRatioBar : XRControl
{
    /// <summary>
    /// Upper bound for both positions; also used as the whole that the second bar's share is taken
    /// from.
    /// </summary>
    const int maxVal = 1;
    float pos1 = 0;
    float pos2 = 0;
    Color col1 = Color.Red;
    Color col2 = Color.Blue;

    public ProgressRatioBar() { }
    [DefaultValue(0)]
    [Bindable(true)]
    public virtual float Position1
    {
        get
        {
            return this.pos1;
        }
        set
        {
            // Out-of-range values are silently dropped, so the previous position stays in effect.
            if (value < 0 || value > maxVal)
                return;
            this.pos1 = value;
        }
    }
    [DefaultValue(0)]
    [Bindable(true)]
    public float Position2
    {
        get
        {
            return this.pos2;
        }
        set
        {
            if (value < 0 || value > maxVal)
                return;
            this.pos2 = value;
        }
    }
    [DefaultValue(typeof(Color), "Red")]
    [Bindable(true)]
    public System.Drawing.Color Color1
    {
        get { return this.col1; }
        set { this.col1 = value; }
    }
    [DefaultValue(typeof(Color), "Blue")]
    [Bindable(true)]
    public System.Drawing.Color Color2
    {
        get { return this.col2; }
        set { this.col2 = value; }
    }

    /// <summary>
    /// With no value only Position1 is set, at the full scaled length, and Position2 keeps whatever
    /// it held before.
    /// </summary>
    public void SetProgressBarProperty(int colorIndex
        , double totalMinValue, double totalMaxValue, double total
        , double? value = null)
    {
        SetProgressBarColor(colorIndex);
        if (value == null)
        {
            Position1 = GetPosition(totalMinValue, totalMaxValue, total);
            return;
        }
        else
        {
            // Splits the scaled length between both bars, e.g. value 30 of total 100 gives 0.3 to
            // the first bar and 0.7 to the second.
            var valueRatio = (float)GetRatio((double)value, total);

            Position1 = GetPosition(totalMinValue, totalMaxValue, total, valueRatio);
            Position2 = GetPosition(totalMinValue, totalMaxValue, total, maxVal - valueRatio);
        }
    }

    protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
    {
        return new PanelBrick(this);
    }

    protected override void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps)
    {
        base.PutStateToBrick(brick, ps);

        var panel = (PanelBrick)brick;
        VisualBrick brick0 = null, brick1 = null;

        var firstBrick = new VisualBrick(this);
        firstBrick.Sides = BorderSide.None;
        firstBrick.BackColor = this.Color1;
        // Widths are fractions of the panel, so Position1 0.22 on a 200-unit panel draws 44 units.
        firstBrick.Rect = new RectangleF(0, 0, panel.Rect.Width * Position1, panel.Rect.Height);
        brick0 = firstBrick;

        var secondBrick = new VisualBrick(this);
        secondBrick.Sides = BorderSide.None;
        secondBrick.BackColor = this.Color2;
        // Starts where the first bar ends, so the two bars sit side by side.
        secondBrick.Rect = new RectangleF(brick0.Rect.Width, 0, panel.Rect.Width * Position2, panel.Rect.Height);
        brick1 = secondBrick;

        panel.Bricks.Add(brick0);
        panel.Bricks.Add(brick1);
    }

    /// <summary>
    /// Index 0 and 1 give the same pair; any other index outside 0 to 2 leaves the current colours
    /// as they are.
    /// </summary>
    void SetProgressBarColor(int index)
    {
        switch (index)
        {
            case 0:
                this.Color1 = Color.OrangeRed;
                this.Color2 = Color.Blue;
                break;
            case 1:
                this.Color1 = Color.OrangeRed;
                this.Color2 = Color.Blue;
                break;
            case 2:
                this.Color1 = Color.OrangeRed;
                this.Color2 = Color.Yellow;
                break;
            default:
                break;
        }

    }
    /// <summary>
    /// When the span or both ends are zero, the ratio is returned unscaled.
    /// </summary>
    float GetPosition(double totalMin, double totalMax, double total, float valueRatio = 1)
    {
        var tot = Math.Abs(totalMax - totalMin);
        var maxAbs = Math.Abs(totalMin) > Math.Abs(totalMax) ? Math.Abs(totalMin) : Math.Abs(totalMax);

        if (maxAbs == 0)
            return valueRatio;

        if (tot == 0)
            return valueRatio;

        // Span relative to the largest end, e.g. min 80, max 100 gives 20/100 = 0.2, which
        // GetWidth maps to 0.6.
        var info = new ProgressRatioBarInfo { changedRatio = (float)(tot / maxAbs) };
        var vmin = GetWidth(ref info);

        // Maps total into the range from vmin to 1, e.g. min 0, max 100, total 50 gives vmin 0.1
        // and 0.5*0.9+0.1 = 0.55; a total outside the range can give a value the setters drop.
        var val = Convert.ToSingle(((total - totalMin) / tot) * (maxVal - vmin) + vmin);

        return val * valueRatio;
    }
    double GetRatio(double value, double total)
    {
        // Both zero counts as a full share instead of dividing zero by zero.
        if (value == 0 && total == 0)
            return 1d;

        var diff = total - value;
        return Math.Abs(value) / (Math.Abs(value) + Math.Abs(diff));
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct ProgressRatioBarInfo
    {
        public float changedRatio;
    }
    /// <summary>
    /// A narrower span relative to the magnitude yields a larger minimum bar length, from 0.8 down
    /// to 0.1 once the ratio reaches 1.
    /// </summary>
    internal static float GetWidth(ref ProgressRatioBarInfo t)
    {
        if (t.changedRatio < 0.1f)
            return 0.8f;
        else if (t.changedRatio < 0.2f)
            return 0.7f;
        else if (t.changedRatio < 0.3f)
            return 0.6f;
        else if (t.changedRatio < 0.4f)
            return 0.5f;
        else if (t.changedRatio < 0.5f)
            return 0.4f;
        else if (t.changedRatio < 0.75f)
            return 0.3f;
        else if (t.changedRatio < 1f)
            return 0.2f;

        return 0.1f;
    }
}
