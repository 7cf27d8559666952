// Stand-in for DevExpress XRControl: holds its values; the stand-in engine (DocumentBuilder) applies
// its bindings and raises its print events.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Appearance properties return only what was set on this control, so an unset ForeColor is
    /// Color.Empty and an unset Font is null. DevExpress instead falls back to the control's style
    /// and its parent's appearance. StyleName, EvenStyleName, OddStyleName, StylePriority and
    /// ParentStyleUsing are only stored by this class.
    /// </summary>
    public class XRControl : Component, IBrickOwner
    {
        private readonly XRControlCollection controls;

        public XRControl() { controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF
        {
            get => SizeF.Width;
            set => SizeF = new SizeF(value, SizeF.Height);
        }
        public float HeightF
        {
            get => SizeF.Height;
            set => SizeF = new SizeF(SizeF.Width, value);
        }
        public float LeftF
        {
            get => LocationFloat.X;
            set => LocationFloat = new PointFloat(value, LocationFloat.Y);
        }
        public float TopF
        {
            get => LocationFloat.Y;
            set => LocationFloat = new PointFloat(LocationFloat.X, value);
        }
        public PointF LocationF
        {
            get => new PointF(LocationFloat.X, LocationFloat.Y);
            set => LocationFloat = new PointFloat(value.X, value.Y);
        }
        public RectangleF BoundsF => new RectangleF(LocationFloat.X, LocationFloat.Y, SizeF.Width, SizeF.Height);
        public float RightF => LocationFloat.X + SizeF.Width;
        public float BottomF => LocationFloat.Y + SizeF.Height;
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StringTrimming TextTrimming { get; set; }
        public string TextFormatString { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public float Dpi { get; set; } = 100F;
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public VerticalAnchorStyles Anchors
        {
            get => AnchorVertical;
            set => AnchorVertical = value;
        }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public ExpressionBindingCollection Bindings => ExpressionBindings;
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls => controls;
        public XRControl FindControl(string name, bool ignoreCase)
        {
            var comparison = ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal;
            foreach (XRControl child in ChildControls)
            {
                if (string.Equals(child.Name, name, comparison)) return child;
                var found = child.FindControl(name, ignoreCase);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// The controls this one holds, in their order: its controls, a table's rows, a row's cells,
        /// a report's bands.
        /// </summary>
        internal virtual System.Collections.Generic.IEnumerable<XRControl> ChildControls => controls;

        public XRControl Parent { get; set; }
        public XtraReportBase Report
        {
            get
            {
                XRControl control = Parent;
                while (control != null && !(control is XtraReportBase))
                    control = control.Parent;
                return control as XtraReportBase;
            }
        }

        public event BeforePrintEventHandler BeforePrint;
        public event PrintOnPageEventHandler PrintOnPage;

        internal void RaiseBeforePrint(CancelEventArgs e) => BeforePrint?.Invoke(this, e);
        internal void RaisePrintOnPage(PrintOnPageEventArgs e) => PrintOnPage?.Invoke(this, e);

        protected virtual VisualBrick CreateBrick(VisualBrick[] childrenBricks) => new VisualBrick(this);

        protected virtual void PutStateToBrick(VisualBrick brick, PrintingSystemBase ps)
        {
            brick.Sides = Borders;
            brick.BackColor = BackColor;
        }

        public string AccessibleDescription { get; set; }

        public Point Location
        {
            get => Point.Round(LocationF);
            set => LocationF = value;
        }
        public Size Size
        {
            get => Size.Round(SizeF);
            set => SizeF = value;
        }
        public int Width
        {
            get => (int)System.Math.Round(WidthF);
            set => WidthF = value;
        }
        public int Height
        {
            get => (int)System.Math.Round(HeightF);
            set => HeightF = value;
        }

        public virtual StyleUsing ParentStyleUsing { get; } = new StyleUsing();

        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters { get; } = new DevExpress.XtraReports.Parameters.ParameterCollection();
    }
}
