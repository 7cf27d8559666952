/*
 * Publishes the port control's seven events through explicit accessors that add or remove
 * subscribers on delegate fields of this partial class, so the code that invokes those fields
 * decides when each event fires.
 */
using System;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Operation;

/// <summary>
/// Interaction logic for TimeCharterPortControl.xaml
/// </summary>
public partial class TimeCharterPortControl : UserControl
{
    public event EventHandler PortChanging
    {
        add { portChangingHandler += value; }
        remove { portChangingHandler -= value; }
    }

    /// <summary>
    /// Subscribers are kept in pcTimeClickHandler, so invoking that field raises PortChanged.
    /// </summary>
    public event EventHandler PortChanged
    {
        add { pcTimeClickHandler += value; }
        remove { pcTimeClickHandler -= value; }
    }

    public event EventHandler StartPortLink
    {
        add { startPortLinkHandler += value; }
        remove { startPortLinkHandler -= value; }
    }

    public event EventHandler PortLinkClick
    {
        // Handlers are stored in linkConfirmed, which stays null once every subscriber is removed.
        add { linkConfirmed += value; }
        remove { linkConfirmed -= value; }
    }

    public event EventHandler PortUnlinkClick
    {
        add { portUnlinkClickHandler += value; }
        remove { portUnlinkClickHandler -= value; }
    }

    public event EventHandler PortLinkedChanged
    {
        add { portLinkedChangedHandler += value; }
        remove { portLinkedChangedHandler -= value; }
    }

    public event EventHandler InsertRowLinkedRangeClick
    {
        add { insertRowLinkedRangeClickHandler += value; }
        remove { insertRowLinkedRangeClickHandler -= value; }
    }
}
