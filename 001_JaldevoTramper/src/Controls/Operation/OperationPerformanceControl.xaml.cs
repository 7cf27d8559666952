/*
 * Code-behind for a DevExpress grid of operation performance port rows, which moves focus forward
 * on Enter or when a vessel-type popup closes, forwards editor value changes only while the user
 * is focused in that editor, merges cells of rows that share a DifferenceOrder, and paints row
 * backgrounds. Its brushes come from application resources, and the grid columns are defined in
 * the XAML.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Operation {
    /// <summary>
    /// Interaction logic for OperationPerformanceControl.xaml
    /// </summary>
    public partial class OperationPerformanceControl : UserControl {
        /// <summary>
        /// Raised only when the changing editor has keyboard focus, so values set by bindings or
        /// code do not fire it.
        /// </summary>
        public event EventHandler CiiEditValueChanged;
        /// <summary>
        /// One request shared by all instances; Wrapped lets focus cycle from the last element back
        /// to the first.
        /// </summary>
        static readonly TraversalRequest nextDirection;

        static OperationPerformanceControl() {
            nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
        }

        public OperationPerformanceControl() {
            InitializeComponent();
        }

        #region DependencyProperties

        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(OperationPerformanceControl), new UIPropertyMetadata(false));

        public bool ShowWorkbookDetailButton {
            get { return (bool)GetValue(ShowWorkbookDetailButtonProperty); }
            set { SetValue(ShowWorkbookDetailButtonProperty, value); }
        }

        /// <summary>
        /// Defaults to true.
        /// </summary>
        public static readonly DependencyProperty ShowWorkbookDetailButtonProperty =
            DependencyProperty.Register("ShowWorkbookDetailButton", typeof(bool), typeof(OperationPerformanceControl), new UIPropertyMetadata(true));
        #endregion

        #region Events
        /// <summary>
        /// Enter confirms the spin value and advances to the next field instead of staying in the
        /// editor.
        /// </summary>
        private void GeneralSpinEdit_PreviewKeyDown(object sender, KeyEventArgs e) {
            var cii = sender as GeneralSpinEdit;
            if (cii != null && e.Key == Key.Enter)
                cii.MoveFocus(nextDirection);
        }

        /// <summary>
        /// Advances focus once the popup closes so keyboard entry can continue without leaving the
        /// combo box manually.
        /// </summary>
        private void CiiVesselTypeComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e) {
            var cii = sender as CiiVesselTypeComboBoxEdit;
            if (cii != null)
                cii.MoveFocus(nextDirection);
        }

        /// <summary>
        /// Both brushes are looked up when the instance is built, before the constructor body runs;
        /// FindResource throws if a key is missing.
        /// </summary>
        readonly Brush blockedBrush = (Brush)Application.Current.FindResource("OperationMenuBackground");
        readonly Brush tcOutBrush = (Brush)Application.Current.FindResource("OperationPanelLightBlue");

        private void Cii_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            var cii = sender as BaseEdit;
            // The null-conditional gives false for senders that are not a BaseEdit, so those
            // changes are dropped.
            if (cii?.IsKeyboardFocusWithin == true && CiiEditValueChanged != null)
                CiiEditValueChanged(sender, e);
        }

        private void GDetails_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // Shows the enum's description text rather than its member name in the rotation-type
            // column.
            if (e.Column == gcPortRotationType && e.Value is PortRotationType)
                e.DisplayText = ((PortRotationType)e.Value).GetDescription(false);
        }

        /// <summary>
        /// For the listed columns, adjacent rows merge exactly when their DifferenceOrder values
        /// match; two rows with DifferenceOrder 3 show one shared Port cell. Other columns are left
        /// unhandled, so the grid's default merge rule applies.
        /// </summary>
        private void TvDetails_CellMerge(object sender, CellMergeEventArgs e) {
            if (e.Column == gcPort || e.Column == gcSeaDay || e.Column == gcSpeed || e.Column == gcTotalDistance || e.Column == gcPortDay || e.Column == gcTotalEca || e.Column == gcPortRotationType) {
                OperationPerformancePortViewItem itemA = gDetails.GetRow(e.RowHandle1) as OperationPerformancePortViewItem;
                if (itemA != null) {
                    OperationPerformancePortViewItem itemB = gDetails.GetRow(e.RowHandle2) as OperationPerformancePortViewItem;
                    if (itemB != null) {
                        e.Merge = itemA.DifferenceOrder == itemB.DifferenceOrder;
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The TC-out highlight wins and returns early; otherwise each later rule may set the
        /// blocked brush, and a later match overwrites an earlier one for the same column.
        /// </summary>
        private void TvDetails_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            OperationPerformancePortViewItem item = gDetails.GetRow(e.RowHandle) as OperationPerformancePortViewItem;
            if (item != null) {
                if (e.Property == TextBlock.BackgroundProperty) {
                    if (item.IsBetweenTCOut == true) {
                        e.Appearance = tcOutBrush;
                        e.Handled = true;
                        return;
                    }
                    // Distance and ECA cells are blocked only when both TotalDistance and Eta are
                    // missing.
                    if (item.TotalDistance == null && item.Eta == null) {
                        if (e.Column == gcTotalDistance || e.Column == gcTotalEca)
                            e.Appearance = blockedBrush;
                    }
                    if (item.SeaConsumptionRobString == null) {
                        if (e.Column == gcSeaDay || e.Column == gcSeaConsumptionTotal || e.Column == gcSeaConsumptionDaily || e.Column == gcSpeed)
                            e.Appearance = blockedBrush;
                    }
                    if (item.PortConsumptionRobString == null) {
                        if (e.Column == gcPortDay || e.Column == gcPortConsumptionTotal || e.Column == gcPortConsumptionDaily)
                            e.Appearance = blockedBrush;
                    }
                    // Bunker name is blocked only when neither sea nor port consumption data
                    // exists.
                    if (item.SeaConsumptionRobString == null && item.PortConsumptionRobString == null) {
                        if (e.Column == gcBunkerName)
                            e.Appearance = blockedBrush;
                    }
                }
                // Marked handled for every port row, including cells where no rule set an
                // appearance.
                e.Handled = true;
            }
        }
        #endregion
    }
}
