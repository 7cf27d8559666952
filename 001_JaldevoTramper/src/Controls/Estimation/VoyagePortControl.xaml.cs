/*
 * Declares part of a WPF user control that shows voyage ports in a grid and exposes custom events
 * backed by private delegate fields. Subscribers attach through explicit add and remove accessors,
 * which combine or remove delegates on the matching field, so raising an event means invoking that
 * field. The view model is read from DataContext, and the port rows from the grid's ItemsSource,
 * both by direct casts, so each must already hold the expected type when it is read.
 */
#pragma warning disable CS1591

namespace Jaldevo.Tramper.Controls.Estimation
{
    using DevExpress.Xpf.Editors;
    using Jaldevo.App.Controls;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Jaldevo.Tramper.Controls;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.Voyage;
    using Jaldevo.Tramper.ViewModel.Estimation;
    using System.Collections.ObjectModel;
    
    /// <summary>
    /// ucVoyagePort.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        private double rowHeight;
        /// <summary>
        /// Each delegate field stays null until a handler is added and returns to null once every
        /// handler is removed, so code that invokes one has to check for null or use ?.Invoke.
        /// </summary>
        private EventHandler valueChangedHandler;
        private EventHandler portChangingHandler;
        private EventHandler portChangedHandler;
        private EventHandler portDeletingHandler;
        private KeyEventHandler focusChangedHandler;
        private EditValueChangedEventHandler editValueChangedHandler;
        private EventHandler seaMarginChangedHandler;
        private EventHandler portChangedHandler2;
        private EventHandler linkRequestedHandler;
        private EventHandler portLinkClickHandler;
        private EventHandler portUnlinkClickHandler;
        private EventHandler getDistanceClickHandler;
        private EventHandler distanceClickHandler;
        private EventHandler operationClickHandler;
        private EventHandler clearClickHandler;
        private EventHandler appendClickHandler;
        private EventHandler insertClickHandler;
        private EventHandler removeClickHandler;
        private FocusedRowMoveHandler focusedRowMoveHandler;
        private EventHandler spareHandlerAc;
        private EventHandler spareHandlerAd;
        private EventHandler spareHandlerAe;
        private EventHandler spareHandlerAf;
        private EventHandler spareHandlerAg;
        private EventHandler spareHandlerAh;
        private EventHandler spareHandlerAi;
        private EventHandler seaMarginClickHandler;
        private EventHandler spareHandlerAk;
        private EventHandler spareHandlerAl;

        public event EventHandler ValueChanged
        {
            // += does not check for duplicates, so adding the same handler twice makes it run
            // twice per raise, while -= removes only the last matching occurrence.
            add { this.valueChangedHandler += value; }
            remove { this.valueChangedHandler -= value; }
        }

        public event EventHandler PortChanging
        {
            add { this.portChangingHandler += value; }
            remove { this.portChangingHandler -= value; }
        }

        public event EventHandler PortChanged
        {
            add { this.portChangedHandler += value; }
            remove { this.portChangedHandler -= value; }
        }

        public event EventHandler PortDeleting
        {
            add { this.portDeletingHandler += value; }
            remove { this.portDeletingHandler -= value; }
        }

        /// <summary>
        /// Typed as KeyEventHandler rather than EventHandler, so subscribers receive KeyEventArgs
        /// instead of plain EventArgs.
        /// </summary>
        public event KeyEventHandler FocusChanged
        {
            add { this.focusChangedHandler += value; }
            remove { this.focusChangedHandler -= value; }
        }

        /// <summary>
        /// 포트 싱크 ID 선택시 연결 색상 표시 속성
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty;

        /// <summary>
        /// Hard cast: it throws InvalidCastException when DataContext holds another type and yields
        /// null when DataContext is null.
        /// </summary>
        private VoyageVM ViewModel
            => (VoyageVM)this.DataContext;

        /// <summary>
        /// 포트 아이템 목록
        /// </summary>
        private ObservableCollection<VoyagePortItem> PortItems
            => (ObservableCollection<VoyagePortItem>)this.gcGridControl.ItemsSource;
    }
}
