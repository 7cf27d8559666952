using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Operation;

public partial class VoyagePortControl : UserControl
{
    #region Properties

    /// <summary>
    /// Direct cast, so a DataContext of any other type throws InvalidCastException when this is
    /// read, while a null DataContext gives null.
    /// </summary>
    private ViewModel.Operation.VoyageVM? ViewModel => (ViewModel.Operation.VoyageVM?)DataContext;

    private double rowHeight;

    public event EventHandler? ValueChanged;
    public event EventHandler? PortChanging;
    public event EventHandler? PortChanged;
    public event EventHandler? PortDeleting;
    /// <summary>
    /// Typed as KeyEventHandler, so handlers receive keyboard event data rather than plain
    /// EventArgs.
    /// </summary>
    public event KeyEventHandler? FocusChanged;

    /// <summary>
    /// Registered in the static constructor.
    /// </summary>
    public static readonly DependencyProperty FocusedPortSyncIdProperty;
    public static readonly DependencyProperty InitialSheetProperty;

    /// <summary>
    /// Null until the grid's ItemsSource is set; a source of another collection type throws on
    /// cast.
    /// </summary>
    private ObservableCollection<VoyagePortItem>? PortItems => (ObservableCollection<VoyagePortItem>?)gcGridControl.ItemsSource;

    #endregion
}
