/*
 * Partial code-behind for the time charter port-sequence control: it declares a focused-port
 * dependency property, typed accessors over its data context and grid items, and events a host can
 * subscribe to.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Port sequence for Time Charter
    /// </summary>
    public partial class TimeCharterPortControl : UserControl
    {
        public static readonly DependencyProperty FocusedPortSyncIdProperty;

        /// <summary>
        /// Direct cast, so a DataContext of another type throws InvalidCastException on read, while
        /// null passes through as null.
        /// </summary>
        private TimeCharterVM ViewModel => (TimeCharterVM)DataContext;
        /// <summary>
        /// Re-reads the grid's ItemsSource on every access rather than caching it.
        /// </summary>
        private ObservableCollection<TimeCharterPortItem> PortItems => (ObservableCollection<TimeCharterPortItem>)gcGridControl.ItemsSource;

        private double rowHeight;

        public event KeyEventHandler FocusChanged;
        public event EventHandler GetDistanceClick;
        public event EventHandler ToDistanceClick;
        public event EventHandler ToOperationClick;
        public event EditValueChangedEventHandler TimeTypeChanged;
        public event EventHandler ClearClick;
    }
}
