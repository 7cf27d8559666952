/*
 * User control loaded from its XAML resource that can export itself as a picture: GetImage lays it
 * out at the given size, renders its content to a 96 DPI bitmap, PNG-encodes that in memory and
 * returns a System.Drawing image.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Vessel.Chart {
  public class VesselCiiChartControl : UserControl, IComponentConnector {
    private bool _contentLoaded;

    public VesselCiiChartControl() {
      InitializeComponent();
    }

    [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
    public void InitializeComponent() {
      if (_contentLoaded)
        return;
      _contentLoaded = true;
      Application.LoadComponent((object) this, new System.Uri("/Tramper;component/controls/vessel/chart/vesselciichartcontrol.xaml", System.UriKind.Relative));
    }

    [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
    internal Delegate _CreateDelegate(Type delegateType, string handler) {
      return Delegate.CreateDelegate(delegateType, this, handler);
    }

    [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "7.0.4.0"), EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target) {
      _contentLoaded = true;
    }

    /// <summary>
    /// The chart drawn at the given size, as a picture.
    /// </summary>
    public System.Drawing.Image GetImage(Size size) {
      // Measure and then Arrange must run before rendering, because an element that was never laid
      // out on screen has no size and would render blank.
      Measure(size);
      Arrange(new Rect(size));
      // Width and height are truncated to whole pixels, so a size of 800.6 by 400.2 gives an 800
      // by 400 bitmap.
      var bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
      // The content is drawn, not the control: the CII tab keeps its export chart Hidden, and a
      // hidden element renders with no opacity.
      bitmap.Render(Content as System.Windows.Media.Visual ?? this);
      var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
      encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmap));
      // The stream is left undisposed because a GDI+ image read from a stream needs that stream
      // for the image's whole lifetime.
      var stream = new System.IO.MemoryStream();
      encoder.Save(stream);
      stream.Position = 0;
      return System.Drawing.Image.FromStream(stream);
    }
  }
}
