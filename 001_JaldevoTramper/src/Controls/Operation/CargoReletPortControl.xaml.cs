/*
 * Typed accessors and event plumbing for a WPF user control that shows cargo relet port rows in a
 * DevExpress grid. The view model, the content section and the port list are read through casting
 * properties, not stored, so each read reflects the current DataContext, Content and grid
 * ItemsSource. Public events keep their subscribers in private delegate fields through explicit
 * add and remove accessors.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.App.Controls;
namespace Jaldevo.Tramper.Controls.Operation
{
  /// <summary>
  /// Interaction logic for CargoReletPortControl.xaml
  /// </summary>
  public partial class CargoReletPortControl : UserControl
  {
    
    /// <summary>
    /// A hard cast, so a DataContext of any other type throws InvalidCastException; a null
    /// DataContext yields null.
    /// </summary>
    private CargoReletVM ViewModel => (CargoReletVM)DataContext;
    /// <summary>
    /// The 'as' cast yields null when Content is not a CargoReletPortSection, so callers must check
    /// for null.
    /// </summary>
    private CargoReletPortSection PortSection => this.Content as CargoReletPortSection;
    /// <summary>
    /// ItemsSource must be null or an ObservableCollection of CargoReletPortItem, or this cast
    /// throws.
    /// </summary>
    private ObservableCollection<CargoReletPortItem> PortItems => (ObservableCollection<CargoReletPortItem>)gcGridControl.ItemsSource;
    /// <summary>
    /// Each delegate field stays null until a handler subscribes, so invoking code needs a null
    /// check.
    /// </summary>
    private KeyEventHandler focusChangedHandler;
    private EventHandler getDistanceClickHandler;
    private EventHandler toDistanceClickHandler;
    private EditValueChangedEventHandler editValueChangedHandler;
    private EventHandler clearClickHandler;
    private EventHandler appendClickHandler;
    private EventHandler insertClickHandler;
    private FocusedRowMoveHandler focusedRowMoveHandler;
    private EventHandler moveUpClickHandler;
    private EventHandler departureEditHandler;
    private EventHandler portChangingHandler;
    private EventHandler arrivalChangedHandler;
    private EventHandler headDemChangedHandler;
    private EventHandler portUnlinkClickHandler;
    private EventHandler seaMarginClick;
    private EventHandler portIdleChangedHandler;
    public event KeyEventHandler FocusChanged
    {
      // Subscribers are combined into the private field, and removing a handler that was never
      // added leaves it unchanged.
      add { focusChangedHandler += value; }
      remove { focusChangedHandler -= value; }
    }
    public event EventHandler GetDistanceClick
    {
      add { getDistanceClickHandler += value; }
      remove { getDistanceClickHandler -= value; }
    }
    public event EventHandler ToDistanceClick
    {
      add { toDistanceClickHandler += value; }
      remove { toDistanceClickHandler -= value; }
    }
    /// <summary>
    /// TimeTypeChanged stores its handlers in editValueChangedHandler, the field that any code
    /// raising it must invoke.
    /// </summary>
    public event EditValueChangedEventHandler TimeTypeChanged
    {
      add { editValueChangedHandler += value; }
      remove { editValueChangedHandler -= value; }
    }
    public event EventHandler ClearClick
    {
      add { clearClickHandler += value; }
      remove { clearClickHandler -= value; }
    }
    #region FocusedPortSyncIdProperty
    /// <summary>
    /// Registered in the static constructor.
    /// </summary>
    public static readonly DependencyProperty FocusedPortSyncIdProperty;
    #endregion FocusedPortSyncIdProperty
    #region InitialSheetProperty
    /// <summary>
    /// Registered in the static constructor.
    /// </summary>
    public static readonly DependencyProperty InitialSheetProperty;
    #endregion InitialSheetProperty
    private double rowHeight;
  }
}
