/*
 * Draws a horizontal bar in a DevExpress report as two flat-colored segments placed side by side
 * inside a panel brick. DrawRange picks a color pair, then uses ScaleValue to map a value from a
 * minimum..maximum range to fractional widths. When a split is given, ComputeShare divides that
 * width between the two segments. The results go into StartOffset and EndOffset, and
 * PutStateToBrick reads them at print time, multiplying each by the panel width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

[ToolboxItem(true)]
public class GradientBarControl : XRControl
{
	/// <summary>
	/// Fraction of the panel width used by the first segment; set only through StartOffset, which
	/// checks its range.
	/// </summary>
	private float startOffset;
	private float endOffset;
	private Color color1 = InstanceHolder1133.GetFirstBarColor();
	private Color color2 = InstanceHolder2562.EmphasisBorderColor();

	[DefaultValue(0)]
	[Bindable(true)]
	public virtual float StartOffset
	{
		get
		{
			return startOffset;
		}
		set
		{
			// An out-of-range value is dropped without error, so the earlier offset stays in
			// place.
			if (value < ConstantProvider.ckzr(3) || value > ConstantProvider.ckzr(21))
			{
				return;
			}
			startOffset = value;
		}
	}

	[DefaultValue(0)]
	[Bindable(true)]
	public float EndOffset
	{
		get
		{
			return endOffset;
		}
		set
		{
			if (value < ConstantProvider.ckzr(3) || value > ConstantProvider.ckzr(21))
			{
				return;
			}
			endOffset = value;
		}
	}

	[DefaultValue(typeof(Color), "Red")]
	[Bindable(true)]
	public Color Color1
	{
		get
		{
			return color1;
		}
		set
		{
			color1 = value;
		}
	}

	[DefaultValue(typeof(Color), "Blue")]
	[Bindable(true)]
	public Color Color2
	{
		get
		{
			return color2;
		}
		set
		{
			color2 = value;
		}
	}

	public void DrawRange(int colorScheme, double minimum, double maximum, double value, double? split = null)
	{
		this.ApplyColorScheme(colorScheme);
		// Without a split, only StartOffset changes, and EndOffset keeps whatever value it had
		// before.
		if (!split.HasValue)
		{
			this.StartOffset = this.ScaleValue(minimum, maximum, value, ConstantProvider.ckzr(21));
			return;
		}
		// The start segment gets the split's share of the scaled width and the end segment gets
		// the rest.
		float share = (float)this.ComputeShare(split.Value, value);
		this.StartOffset = this.ScaleValue(minimum, maximum, value, share);
		this.EndOffset = this.ScaleValue(minimum, maximum, value, ConstantProvider.ckzr(21) - share);
	}

	protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
	{
		return new PanelBrick(this);
	}

	protected override void PutStateToBrick(VisualBrick brick, PrintingSystemBase printingSystem)
	{
		base.PutStateToBrick(brick, printingSystem);
		// This cast depends on CreateBrick returning a PanelBrick.
		PanelBrick panel = (PanelBrick)brick;

		VisualBrick first = new VisualBrick(this);
		first.Sides = (BorderSide)ConstantProvider.IntConstantProvider(0);
		first.BackColor = this.Color1;
		RectangleF bounds = panel.Rect;
		// StartOffset is a fraction, so the segment width is that fraction of the panel width.
		float firstWidth = bounds.Width * this.StartOffset;
		bounds = panel.Rect;
		first.Rect = new RectangleF(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3), firstWidth, bounds.Height);
		panel.Bricks.Add(first);

		VisualBrick second = new VisualBrick(this);
		second.Sides = (BorderSide)ConstantProvider.IntConstantProvider(0);
		second.BackColor = this.Color2;
		bounds = first.Rect;
		// The second segment's left edge is set to the first segment's width.
		float left = bounds.Width;
		float top = ConstantProvider.ckzr(3);
		bounds = panel.Rect;
		float secondWidth = bounds.Width * this.EndOffset;
		bounds = panel.Rect;
		second.Rect = new RectangleF(left, top, secondWidth, bounds.Height);
		panel.Bricks.Add(second);
	}

	internal void ApplyColorScheme(int index)
	{
		switch (index)
		{
			// Color names come from the string table; any index other than these three leaves both
			// colors unchanged.
			case 0:
				this.Color1 = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(330906));
				this.Color2 = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(330931));
				break;
			case 1:
				this.Color1 = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(330939));
				this.Color2 = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(327798));
				break;
			case 2:
				this.Color1 = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(327806));
				this.Color2 = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(327782));
				break;
		}
	}

	internal float ScaleValue(double minimum, double maximum, double value, float factor = 1f)
	{
		double range = System.Math.Abs(maximum - minimum);
		double magnitude = System.Math.Abs(minimum) > System.Math.Abs(maximum)
			? System.Math.Abs(minimum)
			: System.Math.Abs(maximum);
		// Both guards keep the divisions below from using a zero-like magnitude or range and
		// return the factor unscaled instead.
		if (magnitude == ConstantProvider.ScaledValueProvider(2))
		{
			return factor;
		}
		if (range == ConstantProvider.ScaledValueProvider(2))
		{
			return factor;
		}
		ScaleInfo info;
		// How wide the range is compared to its largest absolute bound decides the band through
		// GetBandFactor.
		info.Value = (float)(range / magnitude);
		float band = GradientBarControl.GetBandFactor(ref info);
		// Maps value linearly from [minimum, maximum] onto [band, ckzr(21)] and then multiplies by
		// factor, so value == minimum gives band*factor and value == maximum gives
		// ckzr(21)*factor.
		return ((float)((value - minimum) / range * (ConstantProvider.ckzr(21) - band) + band)) * factor;
	}

	internal double ComputeShare(double split, double value)
	{
		// When both inputs equal this constant, a fixed share is returned instead of evaluating
		// the ratio.
		if (split == ConstantProvider.ScaledValueProvider(2) && value == ConstantProvider.ScaledValueProvider(2))
		{
			return ConstantProvider.ScaledValueProvider(9);
		}
		double rest = value - split;
		// Example: split 2, value 6 gives rest 4, so the share is 2/(2+4) = 1/3.
		return System.Math.Abs(split) / (System.Math.Abs(split) + System.Math.Abs(rest));
	}

	internal static float GetBandFactor(ref ScaleInfo info)
	{
		// The first threshold that info.Value is below chooses the band, and a value at or above
		// every threshold gets the last band.
		if (info.Value < ConstantProvider.ScaledValueProvider(673))
		{
			return ConstantProvider.ckzr(684);
		}
		if (info.Value < ConstantProvider.ScaledValueProvider(31))
		{
			return ConstantProvider.ckzr(685);
		}
		if (info.Value < ConstantProvider.ScaledValueProvider(674))
		{
			return ConstantProvider.ckzr(686);
		}
		if (info.Value < ConstantProvider.ScaledValueProvider(612))
		{
			return ConstantProvider.ckzr(687);
		}
		if (info.Value < ConstantProvider.ScaledValueProvider(675))
		{
			return ConstantProvider.ckzr(688);
		}
		if (info.Value < ConstantProvider.ScaledValueProvider(161))
		{
			return ConstantProvider.ckzr(689);
		}
		if (info.Value < ConstantProvider.ckzr(21))
		{
			return ConstantProvider.ckzr(690);
		}
		return ConstantProvider.ckzr(691);
	}

	[StructLayout(LayoutKind.Auto)]
	internal struct ScaleInfo
	{
		public float Value;
	}
}
