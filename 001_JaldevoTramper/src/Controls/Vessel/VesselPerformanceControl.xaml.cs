/*
 * Code-behind for a vessel performance view that raises the reload button's clicks and the user's
 * CII edits as public events for the owner. It also moves focus onward when Enter is pressed in a
 * spin edit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup.Localizer;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public partial class VesselPerformanceControl : UserControl
    {
        public event EventHandler ReloadClick;

        public event EventHandler CiiEditValueChanged;

        public VesselPerformanceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All instances share this request. Wrapped makes focus cycle back to the first control
        /// after the last one.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(
                FocusNavigationDirection.Next)
        { Wrapped = true };

        private void BtnReload_Click(object sender, RoutedEventArgs e)
        {
            ReloadClick?.Invoke(this, e);
        }

        private void GeneralSpinEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                (sender as Jaldevo.App.Controls.GeneralSpinEdit).MoveFocus(nextDirection);
            }
        }

        private void Cii_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made while the editor has focus are forwarded. Changes that arrive
            // while it is unfocused, such as values pushed by bindings, do not raise
            // CiiEditValueChanged.
            if ((sender as BaseEdit) is BaseEdit edit && edit.IsFocused)
            {
                this.CiiEditValueChanged?.Invoke(sender, e);
            }
        }
    }
}
