/*
 * Code-behind for a WPF user control whose spin editors push user-typed values into a
 * CargoReletInteractiveAnalysisVM. Each value handler acts only while the editor has keyboard
 * focus, so changes that arrive through bindings do not loop back into the view model. It hands a
 * double to the matching Set method, then refreshes the editor from its binding.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// CargoReletInteractiveAnalysisControl.xaml 
    /// </summary>
    public partial class CargoReletInteractiveAnalysisControl : UserControl
    {
        /// <summary>
        /// Casts DataContext on every access, so it holds the view model only once DataContext is
        /// that type.
        /// </summary>
        CargoReletInteractiveAnalysisVM ViewModel => (CargoReletInteractiveAnalysisVM)DataContext;
        public CargoReletInteractiveAnalysisControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes each preview key press to the editor's OnKey; senders of other types are ignored.
        /// </summary>
        private void GeneralSpinEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender is Jaldevo.App.Controls.GeneralSpinEdit spinEdit)
            {
                spinEdit.OnKey(e);
            }
        }

        private void SeQuantity_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            // Skips changes made while focus is elsewhere, such as values written back by a
            // binding.
            if (!editor.IsKeyboardFocusWithin)
                return;
            // A non-double EditValue, such as null after clearing, is ignored.
            if (editor.EditValue is double value)
            {
                ViewModel.SetQuantity((double)value);
                // Re-reads the bound source so the editor shows the value the view model kept.
                editor.GetBindingExpression(SpinEdit.ValueProperty).UpdateTarget();
            }
        }

        private void SeProfit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!editor.IsKeyboardFocusWithin)
                return;
            if (editor.EditValue is double value)
            {
                // Same focus and type rules as the quantity handler.
                ViewModel.SetProfit((double)value);
                editor.GetBindingExpression(SpinEdit.ValueProperty).UpdateTarget();
            }
        }

        private void SeHeadFreight_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!editor.IsKeyboardFocusWithin)
                return;
            if (editor.EditValue is double value)
            {
                // Same pattern, for head freight.
                ViewModel.SetHeadFreight((double)value);
                editor.GetBindingExpression(SpinEdit.ValueProperty).UpdateTarget();
            }
        }

        private void SeSubFreight_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = (Jaldevo.App.Controls.GeneralSpinEdit)sender;
            if (!editor.IsKeyboardFocusWithin)
                return;
            if (editor.EditValue is double value)
            {
                // Same pattern, for sub freight.
                ViewModel.SetSubFreight((double)value);
                editor.GetBindingExpression(SpinEdit.ValueProperty).UpdateTarget();
            }
        }
    }
}
