/*
 * Code-behind for a WPF user control whose spin editors write typed values straight into the view
 * model held in DataContext. Each EditValueChanged handler follows the same three steps. It drops
 * changes made while the editor lacks keyboard focus, and it drops values that are not a double.
 * It then sets the matching view-model property and finally pushes the editor's Value binding to
 * its source.
 */
#nullable enable
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterInteractiveAnalysisControl : UserControl
    {
        /// <summary>
        /// Hard cast of DataContext, so every handler below needs DataContext to be a
        /// TimeCharterInteractiveAnalysisVM. A null DataContext makes the later ViewModel!
        /// dereference throw.
        /// </summary>
        private ViewModel.Estimation.TimeCharterInteractiveAnalysisVM? ViewModel => (ViewModel.Estimation.TimeCharterInteractiveAnalysisVM)DataContext;
        public TimeCharterInteractiveAnalysisControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands preview key events to the spin editor's own ProcessKeyDown; the as-cast with ?.
        /// makes a sender of any other type a no-op.
        /// </summary>
        private void GeneralSpinEdit_PreviewKeyDown(object sender, KeyEventArgs e) => (sender as Jaldevo.App.Controls.GeneralSpinEdit)?.ProcessKeyDown(e);

        private void SeDuration_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            // Changes that arrive while focus is elsewhere, such as values pushed in from the view
            // model, are ignored, so they are not written back into the view model.
            if (!s.IsKeyboardFocusWithin) return;
            // A null or non-double EditValue, for example from a cleared editor, returns early, so
            // Duration keeps its previous value.
            if (s.EditValue is not double v) return;
            ViewModel!.Duration = v;
            // Runs after the direct assignment, so the view model is set first and the editor's
            // Value binding then also writes its current value to the source.
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        /// <summary>
        /// Same focus and type guards as the duration handler, feeding Profit.
        /// </summary>
        private void SeProfit_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.Profit = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        private void SeSubHire_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.SubHire = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        /// <summary>
        /// Same pattern for HeadHire; the SubHire handler above differs only in its target
        /// property.
        /// </summary>
        private void SeHeadHire_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.HeadHire = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        /// <summary>
        /// The five bunker unit-price handlers differ only in which numbered Bunker*UnitPrice
        /// property they set.
        /// </summary>
        private void SeBunker1UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.Bunker1UnitPrice = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        private void SeBunker2UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.Bunker2UnitPrice = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        private void SeBunker3UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.Bunker3UnitPrice = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        private void SeBunker4UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.Bunker4UnitPrice = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }

        private void SeBunker5UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var s = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!s.IsKeyboardFocusWithin) return;
            if (s.EditValue is not double v) return;
            ViewModel!.Bunker5UnitPrice = v;
            s.GetBindingExpression(SpinEdit.ValueProperty).UpdateSource();
        }
    }
}
