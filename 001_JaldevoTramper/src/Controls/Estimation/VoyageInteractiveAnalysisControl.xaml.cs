/*
 * Code-behind for a WPF user control whose DevExpress-based spin edits pass values the user enters
 * to a VoyageInteractiveAnalysisVM taken from the DataContext. Each value-changed handler takes
 * the same steps. It ignores the change unless the editor holds keyboard focus, forwards a double
 * value to the matching view model Update method, then re-reads the editor's bound Value. Key
 * presses are handed to the editor's own OnKey method.
 */
#pragma warning disable CS1591

namespace Jaldevo.Tramper.Controls.Estimation
{
    using Jaldevo.App.Controls;
    using Jaldevo.Tramper.ViewModel.Estimation;
    using System.Windows.Controls;

    public partial class VoyageInteractiveAnalysisControl : UserControl
    {
        public VoyageInteractiveAnalysisControl() => InitializeComponent();

        /// <summary>
        /// The cast runs on every access, so the DataContext must be a VoyageInteractiveAnalysisVM
        /// when a handler runs. Another type throws InvalidCastException, and a null DataContext
        /// makes the later Update call throw.
        /// </summary>
        private VoyageInteractiveAnalysisVM ViewModel => (VoyageInteractiveAnalysisVM)this.DataContext;

        #region Event Handler

        private void GeneralSpinEdit_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The as-cast makes this shared handler a no-op for any sender that is not a
            // GeneralSpinEdit.
            var sEdit = sender as GeneralSpinEdit;

            sEdit?.OnKey(e);
        }

        private void SeQuantity_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The direct cast means this handler may only be wired to a GeneralSpinEdit.
            var sEdit = (GeneralSpinEdit)sender;
            // Value changes raised while the editor lacks keyboard focus, such as those from a
            // binding refresh, are not sent back to the view model.
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            // A null or non-double EditValue forwards nothing.
            if (sEdit.EditValue is double qty)
            {
                this.ViewModel.UpdateQuantity(qty);
                // UpdateTarget copies the bound source value back into the editor, so it shows
                // what the view model stored even if that differs from what was typed. If there is
                // no binding on ValueProperty, the null-conditional skips this.
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        /// <summary>
        /// Same focus guard, type check and refresh as the quantity handler, forwarding to
        /// UpdateProfit.
        /// </summary>
        private void SeProfit_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double profit)
            {
                this.ViewModel.UpdateProfit(profit);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        private void SeHire_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double hire)
            {
                this.ViewModel.UpdateHire(hire);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        /// <summary>
        /// Freight follows the same pattern, forwarding to UpdateFreight.
        /// </summary>
        private void SeFreight_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double freight)
            {
                this.ViewModel.UpdateFreight(freight);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        /// <summary>
        /// The five bunker unit price handlers differ only in which numbered Update method receives
        /// the value.
        /// </summary>
        private void SeBunker1UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double val)
            {
                this.ViewModel.UpdateBunker1UnitPrice(val);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        private void SeBunker2UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double val)
            {
                this.ViewModel.UpdateBunker2UnitPrice(val);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        private void SeBunker3UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double val)
            {
                this.ViewModel.UpdateBunker3UnitPrice(val);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        private void SeBunker4UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double val)
            {
                this.ViewModel.UpdateBunker4UnitPrice(val);
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }

        private void SeBunker5UnitPrice_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var sEdit = (GeneralSpinEdit)sender;
            if (!sEdit.IsKeyboardFocusWithin)
                return;
            if (sEdit.EditValue is double val)
            {
                this.ViewModel.UpdateBunker5UnitPrice(val);
                // Refresh after UpdateBunker5UnitPrice, as in every other handler.
                sEdit.GetBindingExpression(DevExpress.Xpf.Editors.SpinEdit.ValueProperty)?.UpdateTarget();
            }
        }
        #endregion

    }
}
