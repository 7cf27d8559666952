/*
 * Declares the code-behind state of a WPF user control that shows time-charter port items in a
 * DevExpress grid: two dependency property fields, typed views of the data context and of the
 * grid's item source, a row height field, and six events a host can subscribe to.
 */
using DevExpress.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Controls;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App.Shared;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Dialogs.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// TimeCharterPortControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterPortControl : UserControl
    {
        /// <summary>
        /// Registered in the static constructor.
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty;

        public static readonly DependencyProperty InitialSheetProperty;

        /// <summary>
        /// Evaluated on each access; a DataContext of another type throws InvalidCastException,
        /// while a null DataContext yields null.
        /// </summary>
        TimeCharterVM ViewModel => (TimeCharterVM)DataContext;
        /// <summary>
        /// Reads the grid's ItemsSource each time; a source that is not an ObservableCollection of
        /// TimeCharterPortItem makes the cast throw, and a null source gives null.
        /// </summary>
        private ObservableCollection<TimeCharterPortItem> PortItems => (ObservableCollection<TimeCharterPortItem>)gcGridControl.ItemsSource;
        private double rowHeight = 0;

        /// <summary>
        /// Uses KeyEventHandler, so subscribers receive key event arguments rather than plain
        /// EventArgs.
        /// </summary>
        public event KeyEventHandler FocusChanged;
        public event EventHandler GetDistanceClick;
        public event EventHandler ToDistanceClick;
        public event EditValueChangedEventHandler TimeTypeChanged;
        public event EventHandler ClearClick;
        public event EventHandler InsertClick;
    }
}
