/*
 * User control holding an estimated CII rating chart and a base-year combo box; once Connect wires
 * the combo box, each non-null edit value makes the view model recompute its estimated rating.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Controls.Vessel.Chart {
  public class VesselEstimatedCiiRatingChartControl : UserControl, IComponentConnector {
    internal ComboBoxEdit CbEstimatedCiiBaseYearViewItems;
    private bool _contentLoaded;

    /// <summary>
    /// Null when the DataContext is missing or is not a VesselCiiVM.
    /// </summary>
    private VesselCiiVM ViewModel {
      get { return DataContext as VesselCiiVM; }
    }

    public VesselEstimatedCiiRatingChartControl() {
      InitializeComponent();
    }

    private void CbEstimatedCiiBaseYearViewItems_EditValueChanged(object sender, EditValueChangedEventArgs e) {
      // A cleared edit value or a missing view model skips the refresh.
      if (e.NewValue == null)
        return;
      var viewModel = ViewModel;
      if (viewModel == null)
        return;
      viewModel.RefreshEstimatedCiiRating();
    }

    [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
    public void InitializeComponent() {
      if (_contentLoaded)
        return;
      _contentLoaded = true;
      Application.LoadComponent((object) this, new System.Uri("/Tramper;component/controls/vessel/chart/vesselestimatedciiratingchartcontrol" +
                                                              ".xaml", System.UriKind.Relative));
    }

    [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
    void IComponentConnector.Connect(int connectionId, object target) {
      // Id 1 is the combo box, which is stored in the field and given its change handler; every
      // other id only marks the content as loaded.
      if (connectionId == 1) {
        CbEstimatedCiiBaseYearViewItems = (ComboBoxEdit) target;
        CbEstimatedCiiBaseYearViewItems.EditValueChanged += new EditValueChangedEventHandler(CbEstimatedCiiBaseYearViewItems_EditValueChanged);
      }
      else
        _contentLoaded = true;
    }
  }
}
