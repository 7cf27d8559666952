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
    /// Cast, not "as": a DataContext of any other non-null type throws InvalidCastException here;
    /// null passes through as null.
    /// </summary>
    private ViewModel.Operation.VoyageVM? ViewModel => (ViewModel.Operation.VoyageVM?)DataContext;

    private double rowHeight;

    public event EventHandler? ValueChanged;
    public event EventHandler? PortChanging;
    public event EventHandler? PortChanged;
    public event EventHandler? PortDeleting;
    public event KeyEventHandler? FocusChanged;

    /// <summary>
    /// Defaults to null; every later change runs FocusedPortSyncIdChanged.
    /// </summary>
    public static readonly DependencyProperty FocusedPortSyncIdProperty = DependencyProperty.Register("FocusedPortSyncId", typeof(long?), typeof(VoyagePortControl), new PropertyMetadata(null, FocusedPortSyncIdChanged));
    /// <summary>
    /// Attached, so any element can carry it; the metadata gives no default, so it starts null.
    /// </summary>
    public static readonly DependencyProperty InitialSheetProperty = DependencyProperty.RegisterAttached("InitialSheet", typeof(long?), typeof(VoyagePortControl), new PropertyMetadata(new PropertyChangedCallback(InitialSheetPropertyChanged)));

    /// <summary>
    /// Cast throws if the grid's ItemsSource is set to another collection type.
    /// </summary>
    private ObservableCollection<VoyagePortItem>? PortItems => (ObservableCollection<VoyagePortItem>?)gcGridControl.ItemsSource;

    #endregion
}
