/*
 * A WPF user control around a DevExpress grid of cargo relet ports: it exposes click and change
 * events through custom accessors, two dependency-property wrappers, and methods that close the
 * cell editor, refresh the grid and set focus. A new focused-port sync id goes straight to the
 * view model, while Refresh and SetFocus keep or reset the focused row and column around a data
 * reload.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// CargoReletPortControl.xaml 的交互逻辑
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        /// <summary>
        /// Each event stores its subscribers in a private delegate field through explicit add and
        /// remove accessors.
        /// </summary>
        public event EventHandler PortLinkClick
        {
            add { portLinkClickHandler += value; }
            remove { portLinkClickHandler -= value; }
        }

        public event EventHandler PortLinkedChanged
        {
            add { headDemChangedHandler += value; }
            remove { headDemChangedHandler -= value; }
        }

        public event EventHandler PortUnlinkClick
        {
            add { portUnlinkClickHandler += value; }
            remove { portUnlinkClickHandler -= value; }
        }

        public event EventHandler SeaMarginClick
        {
            add { seaMarginClick += value; }
            remove { seaMarginClick -= value; }
        }

        public event EventHandler IdleMarginClick
        {
            add { idleMarginClick += value; }
            remove { idleMarginClick -= value; }
        }

        public event EventHandler WorkMarginClick
        {
            add { portIdleChangedHandler += value; }
            remove { portIdleChangedHandler -= value; }
        }

        /// <summary>
        /// Brushes are looked up when the control is constructed, and FindResource throws if a key
        /// is not found, so each key must exist in the application's resources.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)App.Current.FindResource("BlockedFontBrush");
        private readonly Brush calculatedBrush = (Brush)App.Current.FindResource("UnderlinedFontBrush");
        private readonly Brush invalidBrush = (Brush)App.Current.FindResource("InvalidatedFontBrush");
        private readonly Brush fixedBrush = (Brush)App.Current.FindResource("FixedFontBrush");

        /// <summary>
        /// Change callback for the dependency property: the new value is cast to string and passed
        /// to the view model.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CargoReletPortControl c && c != null)
                c.ViewModel.InitTable2FocusedPort((string)e.NewValue);
        }

        /// <summary>
        /// Bindings set the dependency property without calling this setter, so change logic
        /// belongs in the callback above.
        /// </summary>
        public string FocusedPortSyncId
        {
            set { SetValue(FocusedPortSyncIdProperty, value); }
            get { return (string)GetValue(FocusedPortSyncIdProperty); }
        }

        public ISheetVM InitialSheet
        {
            set { SetValue(InitialSheetProperty, value); }
            get { return (ISheetVM)GetValue(InitialSheetProperty); }
        }

        public CargoReletPortControl()
        {
            InitializeComponent();
        }

        public void CloseEditor()
        {
            this.gcGridControl.View.CloseEditor();
        }

        public void Refresh()
        {
            // The row and column are saved first because the loop below moves the focus.
            var focusedRow = this.tvTableView.FocusedRowHandle;
            var currCell = this.gcGridControl.CurrentColumn;

            // Focus steps through each visible row handle in turn; with three visible rows it goes
            // 0, 1, 2, then returns to the saved handle.
            for (int i = 0; i < this.gcGridControl.VisibleRowCount; ++i)
            {
                this.tvTableView.FocusedRowHandle = i;
            }
            this.tvTableView.FocusedRowHandle = focusedRow;

            this.gcGridControl.CurrentColumn = currCell;
            this.gcGridControl.RefreshData();
        }

        public void SetFocus(bool initFocus = false)
        {
            // With initFocus, focus is reset to the first row (handle 0) in the port column before
            // the grid takes keyboard focus.
            if (initFocus)
            {
                this.tvTableView.FocusedRowHandle = 0;
                this.gcGridControl.CurrentColumn = this.gcPort;
            }

            this.gcGridControl.Focus();
            this.gcGridControl.RefreshData();
        }
    }
}
