/*
 * Builds one fleet status report row from a monitored item and one of its bunker entries, keeping
 * the monitor id on every row.
 */
using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Report.Monitor
{
public class FleetStatusReportViewItem
: Jaldevo.Types.ObservableData
{
public FleetStatusReportViewItem( FleetStatusItem item, MonitorPortBunkerItem bunkerItem, bool isFirstRow )
{
MonitorId = item.MonitorId;
// Only the first row gets vessel, type and port; later rows leave them null, so repeated values
// stay blank.
if( isFirstRow )
{
VesselName = item.VesselName;
Type = item.Type;
PortName = item.PortName;
}
Bunker = bunkerItem;
}

public int MonitorId
{
get;
set;
}

public string VesselName
{
get;
set;
}

public Jaldevo.Tramper.Types.PortRotationType? Type
{
get;
set;
}

public string PortName
{
get;
set;
}

public Jaldevo.Tramper.Types.Monitor.MonitorPortBunkerItem Bunker
{
get;
set;
}
}
}
