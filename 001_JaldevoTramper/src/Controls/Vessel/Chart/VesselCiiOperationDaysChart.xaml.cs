/*
 * User control built wholly from its XAML resource, which the constructor loads a single time
 * through InitializeComponent.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Vessel.Chart {
  public class VesselCiiOperationDaysChart : UserControl, IComponentConnector {
    private bool _contentLoaded;

    public VesselCiiOperationDaysChart() {
      InitializeComponent();
    }

    [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
    public void InitializeComponent() {
      if (_contentLoaded)
        return;
      _contentLoaded = true;
      Application.LoadComponent((object) this, new System.Uri("/Tramper;component/controls/vessel/chart/vesselciioperationdayschart.xaml", System.UriKind.Relative));
    }

    /// <summary>
    /// Every connection id only marks the content as loaded, because this control wires up no named
    /// elements or handlers.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "7.0.4.0"), EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target) {
      _contentLoaded = true;
    }
  }
}
