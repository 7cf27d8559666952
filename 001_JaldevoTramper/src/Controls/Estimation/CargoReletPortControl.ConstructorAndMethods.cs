/*
 * Code-behind for a WPF user control that hosts a DevExpress grid of CargoReletPortItem rows. Its
 * click events keep their handlers through two lock-free add and remove helpers. The
 * FocusedPortSyncId dependency property redraws a focus border whenever it changes. It is
 * recomputed when the grid's item source is swapped and whenever the current collection changes.
 * SetFocus(KeyEventArgs) sets the SearchEventArgs flag, and the collection-changed handler reads
 * that flag to decide whether to skip UpdateLayout.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.CargoRelet;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{

    /// <summary>
    /// CargoReletPortControl.xaml 的交互逻辑
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        /// <summary>
        /// Looked up once per instance when the field initializers run, before the constructor
        /// body; the cast throws if the "InputBlocked" resource exists but is not a Brush.
        /// </summary>
        readonly Brush blockedBrush = (Brush)Application.Current.Resources["InputBlocked"];

        /// <summary>
        /// Each of these custom events stores its handlers in a delegate field through the shared
        /// compare-and-swap helpers, not through the compiler's default accessors.
        /// </summary>
        public event EventHandler PortUnlinkClick
        {
            add => AddEventHandler(ref portUnlinkClickHandler, value);
            remove => RemoveEventHandler(ref portUnlinkClickHandler, value);
        }

        public event EventHandler SeaMarginClick
        {
            add => AddEventHandler(ref arrivalChangedHandler, value);
            remove => RemoveEventHandler(ref arrivalChangedHandler, value);
        }

        public event EventHandler IdleMarginClick
        {
            add => AddEventHandler(ref idleMarginClickHandler, value);
            remove => RemoveEventHandler(ref idleMarginClickHandler, value);
        }

        public event EventHandler WorkMarginClick
        {
            add => AddEventHandler(ref workMarginClickHandler, value);
            remove => RemoveEventHandler(ref workMarginClickHandler, value);
        }

        public event EventHandler ToOperationClick
        {
            add => AddEventHandler(ref toOperationClickHandler, value);
            remove => RemoveEventHandler(ref toOperationClickHandler, value);
        }

        /// <summary>
        /// Combines the handler with the delegate read from the field and swaps it in only if the
        /// field still holds that delegate. If another thread changed the field in between,
        /// CompareExchange returns the newer value and the loop retries with it, so no concurrent
        /// add is lost.
        /// </summary>
        private static void AddEventHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler original;
            do
            {
                original = current;
                var combined = (EventHandler)Delegate.Combine(original, value);
                current = Interlocked.CompareExchange(ref field, combined, original);
            }
            while (current != original);
        }

        /// <summary>
        /// Mirrors AddEventHandler with Delegate.Remove; removing a handler that is not subscribed
        /// leaves the delegate as it was, so the exchange succeeds with no change.
        /// </summary>
        private static void RemoveEventHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler original;
            do
            {
                original = current;
                var removed = (EventHandler)Delegate.Remove(original, value);
                current = Interlocked.CompareExchange(ref field, removed, original);
            }
            while (current != original);
        }

        public string FocusedPortSyncId
        {
            get => (string)GetValue(FocusedPortSyncIdProperty);
            set => SetValue(FocusedPortSyncIdProperty, value);
        }
        /// <summary>
        /// Every change of FocusedPortSyncId, including one to null, is passed to
        /// DrawFocusedSyncPortBorder on this control instance.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CargoReletPortControl target)
            {
                target.DrawFocusedSyncPortBorder((string)e.NewValue);
            }
        }


        public CargoReletPortControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes the in-place editor that is open in the grid's view.
        /// </summary>
        public void CloseEditor()
        {
            gcGridControl.View.CloseEditor();
        }

        /// <summary>
        /// Call EndUpdate after each call here so that the grid's batched data update is completed.
        /// </summary>
        public void BeginUpdate()
        {
            gcGridControl.BeginDataUpdate();
        }

        public void EndUpdate()
        {
            gcGridControl.EndDataUpdate();
        }

        /// <summary>
        /// Saves the focused row and column, then focuses every visible row handle in turn before
        /// restoring both. With three visible rows, focus moves to 0, 1 and 2 and then back to the
        /// saved handle.
        /// </summary>
        public void Refresh()
        {
            var focusedRowHandle = tvTableView.FocusedRowHandle;
            var currentColumn = gcGridControl.CurrentColumn;
            for (int dataControlRowHandle = 0; dataControlRowHandle < gcGridControl.VisibleRowCount; dataControlRowHandle++)
            {
                tvTableView.FocusRowHandle(dataControlRowHandle);
            }

            tvTableView.FocusRowHandle(focusedRowHandle);
            gcGridControl.CurrentColumn = currentColumn;
            gcGridControl.UpdateLayout();
        }

        /// <summary>
        /// With initFocus, focus first moves to row 0 in the gcPort column; in either case the grid
        /// then takes keyboard focus.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                tvTableView.FocusRowHandle(0);
                gcGridControl.CurrentColumn = gcPort;
            }

            gcGridControl.Focus();
            gcGridControl.UpdateLayout();
        }

        /// <summary>
        /// Sets SearchEventArgs from the key: null clears it. One key sets the flag unless a
        /// particular modifier is held. With that modifier, focus jumps to the last visible row and
        /// the gcSubPortWork column, and the flag is cleared. A second key always sets the flag,
        /// and any other key clears it.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                SearchEventArgs = false;
                return;
            }

            if ((int)e.Key == ConstantProvider.IntConstantProvider(5))
            {
                if ((int)e.KeyboardDevice.Modifiers != ConstantProvider.IntConstantProvider(3))
                {
                    SearchEventArgs = true;
                    return;
                }

                tvTableView.FocusRowHandle(gcGridControl.VisibleRowCount - 1);
                gcGridControl.CurrentColumn = gcSubPortWork;
                SearchEventArgs = false;
                return;
            }

            if ((int)e.Key == ConstantProvider.IntConstantProvider(4))
            {
                SearchEventArgs = true;
                return;
            }
            SearchEventArgs = false;
        }


        /// <summary>
        /// Moves the CollectionChanged subscription from the old item source to the new one.
        /// Sources that are not ObservableCollection&lt;CargoReletPortItem&gt; are neither
        /// subscribed nor unsubscribed.
        /// </summary>
        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            void CollectionChanged(object s, NotifyCollectionChangedEventArgs args)
            {
                // Each add, remove or reset in the bound collection recomputes the focused sync
                // id; the layout is refreshed only while SearchEventArgs is false.
                FocusedPortSyncId = GetSyncIdValue(gcPortSyncId);
                if (!SearchEventArgs)
                {
                    gcGridControl.UpdateLayout();
                }
            }

            UnsubscribeEvent();
            // Recomputed right away so the border reflects the new source even before its
            // collection first changes.
            FocusedPortSyncId = GetSyncIdValue(gcPortSyncId);

            var oldSource = e.OldItemsSource as ObservableCollection<CargoReletPortItem>;
            if (oldSource != null)
            {
                oldSource.CollectionChanged -= CollectionChanged;
            }

            var newSource = e.NewItemsSource as ObservableCollection<CargoReletPortItem>;
            if (newSource != null)
            {
                newSource.CollectionChanged += CollectionChanged;
            }
        }

    }
}
