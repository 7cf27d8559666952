/*
 * Hosts a DevExpress grid of cargo relet result rows and turns button clicks inside it into public
 * events for the hosting view. Each event keeps its handler list in a private delegate field that
 * lock-free add/remove accessors update. The click handlers read that field and raise the event
 * with the control as sender. Several buttons pick their event by the focused grid row: row 0
 * raises the head CP event and row 1 the sub CP event. The unbound index column labels those same
 * two data rows, and CloseEditor and Refresh act on both gcGridControl and gCargoReletResult.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Controls.Operation
{
    // Interaction logic for CargoReletResultControl.xaml
    public partial class CargoReletResultControl
    {
        /// <summary>
        /// Row handles compared with tvTableView.FocusedRowHandle; the row-routed click handlers
        /// raise nothing when the focused handle is neither 0 nor 1.
        /// </summary>
        const int HeadCpIndex = 0;
        const int SubCpIndex = 1;

        #region RemarkButtonClick EventHandler
        /// <summary>
        /// Backing delegate for RemarkButtonClick; it stays null until a handler is added and
        /// becomes null again once the last one is removed, which is why BtnRemark_Click tests it
        /// first.
        /// </summary>
        EventHandler RemarkButtonClickEventHandler;

        /// <summary>
        /// The accessors replace the compiler-generated ones with the same compare-and-swap loop,
        /// so concurrent add and remove calls cannot lose each other's changes.
        /// </summary>
        public event EventHandler RemarkButtonClick
        {
            add
            {
                // Snapshot of the handler list that the new combined delegate is built from.
                EventHandler handler = RemarkButtonClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    // CompareExchange writes the combined delegate only if the field still equals
                    // comparand and always returns the value it found. If another thread changed
                    // the field in between, that newer value goes into handler, the loop test
                    // fails, and the combine is redone on it. Delegate.Combine(null, value)
                    // returns value, so the first subscriber simply becomes the field.
                    handler = System.Threading.Interlocked.CompareExchange(ref RemarkButtonClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = RemarkButtonClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove drops the last matching entry from the invocation list,
                    // returns the list unchanged when value is absent, and returns null when the
                    // sole handler is removed. The retry logic matches the add accessor.
                    handler = System.Threading.Interlocked.CompareExchange(ref RemarkButtonClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region HeadCpDemDesClick EventHandler
        /// <summary>
        /// Backing delegate for HeadCpDemDesClick, raised by BtnDemDes_Click only while row 0 has
        /// focus.
        /// </summary>
        EventHandler HeadCpDemDesClickEventHandler;
        public event EventHandler HeadCpDemDesClick
        {
            add
            {
                EventHandler handler = HeadCpDemDesClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpDemDesClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = HeadCpDemDesClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpDemDesClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region SubCpDemDesClick EventHandler
        /// <summary>
        /// Backing delegate for SubCpDemDesClick, raised by BtnDemDes_Click only while row 1 has
        /// focus.
        /// </summary>
        EventHandler SubCpDemDesClickEventHandler;
        public event EventHandler SubCpDemDesClick
        {
            add
            {
                EventHandler handler = SubCpDemDesClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref SubCpDemDesClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = SubCpDemDesClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref SubCpDemDesClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region HeadCpAddCommClick EventHandler
        /// <summary>
        /// Backing delegate for HeadCpAddCommClick, raised by BtnAddComm_Click when row 0 has
        /// focus.
        /// </summary>
        EventHandler HeadCpAddCommClickEventHandler;
        public event EventHandler HeadCpAddCommClick
        {
            add
            {
                EventHandler handler = HeadCpAddCommClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpAddCommClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = HeadCpAddCommClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpAddCommClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region SubCpAddCommClick EventHandler
        /// <summary>
        /// Backing delegate for SubCpAddCommClick, raised by BtnAddComm_Click when row 1 has focus.
        /// </summary>
        EventHandler SubCpAddCommClickEventHandler;
        public event EventHandler SubCpAddCommClick
        {
            add
            {
                EventHandler handler = SubCpAddCommClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref SubCpAddCommClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = SubCpAddCommClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref SubCpAddCommClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region HeadCpBrokerageClick EventHandler
        /// <summary>
        /// Backing delegate for HeadCpBrokerageClick; BtnBrokerage_Click raises it whatever row has
        /// focus.
        /// </summary>
        EventHandler HeadCpBrokerageClickEventHandler;
        public event EventHandler HeadCpBrokerageClick
        {
            add
            {
                EventHandler handler = HeadCpBrokerageClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpBrokerageClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = HeadCpBrokerageClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpBrokerageClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region HeadCpLinerTermClick EventHandler
        /// <summary>
        /// Backing delegate for HeadCpLinerTermClick, raised by BtnLinerTerm_Click when row 0 has
        /// focus.
        /// </summary>
        EventHandler HeadCpLinerTermClickEventHandler;
        public event EventHandler HeadCpLinerTermClick
        {
            add
            {
                EventHandler handler = HeadCpLinerTermClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpLinerTermClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = HeadCpLinerTermClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref HeadCpLinerTermClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region SubCpLinerTermClick EventHandler
        /// <summary>
        /// Backing delegate for SubCpLinerTermClick, raised by BtnLinerTerm_Click when row 1 has
        /// focus.
        /// </summary>
        EventHandler SubCpLinerTermClickEventHandler;
        public event EventHandler SubCpLinerTermClick
        {
            add
            {
                EventHandler handler = SubCpLinerTermClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref SubCpLinerTermClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = SubCpLinerTermClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref SubCpLinerTermClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region OthersButtonClick EventHandler
        /// <summary>
        /// Backing delegate for OthersButtonClick, raised without regard to the focused row.
        /// </summary>
        EventHandler OthersButtonClickEventHandler;
        public event EventHandler OthersButtonClick
        {
            add
            {
                EventHandler handler = OthersButtonClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref OthersButtonClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = OthersButtonClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref OthersButtonClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        #region ComparisonClick EventHandler
        /// <summary>
        /// Backing delegate for ComparisonClick, raised by BtnComparison_Click without regard to
        /// the focused row.
        /// </summary>
        EventHandler ComparisonClickEventHandler;
        public event EventHandler ComparisonClick
        {
            add
            {
                EventHandler handler = ComparisonClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref ComparisonClickEventHandler, (EventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (handler != comparand);
            }

            remove
            {
                EventHandler handler = ComparisonClickEventHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref ComparisonClickEventHandler, (EventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (handler != comparand);
            }
        }
        #endregion

        /// <summary>
        /// Registered with no metadata, so InitialSheet defaults to null until a value is set or
        /// bound.
        /// </summary>
        public static readonly DependencyProperty InitialSheetProperty = DependencyProperty.Register("InitialSheet", typeof(ISheetVM), typeof(CargoReletResultControl));

        /// <summary>
        /// CLR wrapper over InitialSheetProperty; it reads and writes only through GetValue and
        /// SetValue so that bindings and the property system see every change.
        /// </summary>
        public ISheetVM InitialSheet
        {
            get { return (ISheetVM)GetValue(InitialSheetProperty); }
            set { SetValue(InitialSheetProperty, value); }
        }

        public CargoReletResultControl()
        {
            // Must run first, because tvTableView and the grid fields are assigned by
            // InitializeComponent and would be null on the next line otherwise.
            this.InitializeComponent();
            tvTableView.PreviewKeyDown += TvTableView_PreviewKeyDown;
        }

        /// <summary>
        /// Closes any open cell editor in both grids, gcGridControl first and then
        /// gCargoReletResult, through the shared helper.
        /// </summary>
        public void CloseEditor()
        {
            Jaldevo.App.AppUtilities.CloseEditor(gcGridControl);
            Jaldevo.App.AppUtilities.CloseEditor(gCargoReletResult);
        }

        /// <summary>
        /// Reloads displayed data in both grids in the same order as CloseEditor.
        /// </summary>
        public void Refresh()
        {
            BaseGridControl.RefreshData(gcGridControl);
            BaseGridControl.RefreshData(gCargoReletResult);
        }

        /// <summary>
        /// Gives keyboard focus to gcGridControl only; the initFocus argument does not change what
        /// happens.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            gcGridControl.Focus();
        }

        /// <summary>
        /// Re-raises the click with this control as sender and the original RoutedEventArgs.
        /// Subscribers therefore see the control as sender, not the button.
        /// </summary>
        void BtnRemark_Click(object sender, RoutedEventArgs e)
        {
            if (RemarkButtonClickEventHandler == null)
                return;

            RemarkButtonClickEventHandler(this, e);
        }

        /// <summary>
        /// Chooses the head or sub CP event from the focused row. For example, FocusedRowHandle 1
        /// raises SubCpDemDesClick, while a handle such as 2 or a negative special handle raises
        /// nothing.
        /// </summary>
        void BtnDemDes_Click(object sender, RoutedEventArgs e)
        {
            if (tvTableView.FocusedRowHandle == HeadCpIndex)
            {
                if (HeadCpDemDesClickEventHandler == null)
                    return;

                HeadCpDemDesClickEventHandler(this, e);
            }
            else if (tvTableView.FocusedRowHandle == SubCpIndex)
            {
                if (SubCpDemDesClickEventHandler == null)
                    return;

                SubCpDemDesClickEventHandler(this, e);
            }
        }

        /// <summary>
        /// Same row routing as BtnDemDes_Click: handle 0 raises HeadCpAddCommClick, handle 1 raises
        /// SubCpAddCommClick, and any other handle is ignored.
        /// </summary>
        void BtnAddComm_Click(object sender, RoutedEventArgs e)
        {
            if (tvTableView.FocusedRowHandle == HeadCpIndex)
            {
                if (HeadCpAddCommClickEventHandler == null)
                    return;

                HeadCpAddCommClickEventHandler(this, e);
            }
            else if (tvTableView.FocusedRowHandle == SubCpIndex)
            {
                if (SubCpAddCommClickEventHandler == null)
                    return;

                SubCpAddCommClickEventHandler(this, e);
            }
        }

        /// <summary>
        /// Unlike the other head/sub buttons, this one does not check the focused row, so even with
        /// row 1 focused only the head CP brokerage event fires.
        /// </summary>
        void BtnBrokerage_Click(object sender, RoutedEventArgs e)
        {
            if (HeadCpBrokerageClickEventHandler == null)
                return;

            HeadCpBrokerageClickEventHandler(this, e);
        }

        /// <summary>
        /// Row-routed like BtnDemDes_Click: handle 0 raises the head liner term event, handle 1 the
        /// sub one, and any other handle nothing.
        /// </summary>
        void BtnLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            if (tvTableView.FocusedRowHandle == HeadCpIndex)
            {
                if (HeadCpLinerTermClickEventHandler == null)
                    return;

                HeadCpLinerTermClickEventHandler(this, e);
            }
            else if (tvTableView.FocusedRowHandle == SubCpIndex)
            {
                if (SubCpLinerTermClickEventHandler == null)
                    return;

                SubCpLinerTermClickEventHandler(this, e);
            }
        }

        /// <summary>
        /// Raises OthersButtonClick with the control as sender whenever it has subscribers.
        /// </summary>
        void BtnOthers_Click(object sender, RoutedEventArgs e)
        {
            if (OthersButtonClickEventHandler == null)
                return;

            OthersButtonClickEventHandler(this, e);
        }

        /// <summary>
        /// Fills the unbound index column with fixed row captions. It matches on
        /// ListSourceRowIndex, the position in the data source, so sorting the grid does not move a
        /// caption to another record.
        /// </summary>
        void GcGridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            GridColumn column = e.Column;

            // Only gcIndex is handled; for every other unbound column e.Value is left as the grid
            // supplied it.
            if (column == gcIndex)
            {
                if (e.ListSourceRowIndex == 0)
                {
                    // The data source's first item gets the plain caption; any record past index 1
                    // gets no caption at all.
                    e.Value = "Cargo Relet Amount";
                }
                else if (e.ListSourceRowIndex == 1)
                {
                    // The embedded \n splits the second caption over two lines inside the cell.
                    e.Value = "Cargo Relet \nAmount (+5%)";
                }
            }

        }

        /// <summary>
        /// Raises ComparisonClick with the control as sender; with no subscribers the click is
        /// ignored.
        /// </summary>
        void BtnComparison_Click(object sender, RoutedEventArgs e)
        {
            if (ComparisonClickEventHandler == null)
                return;

            ComparisonClickEventHandler(this, e);
        }
    }
}
