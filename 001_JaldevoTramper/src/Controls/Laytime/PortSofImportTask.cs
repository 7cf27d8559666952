using System;
using System.Linq;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Imports the port's statement of facts, kept on the port call of the operation workbook's voyage
    /// sheets, into a laytime: the port call's times (notice tendered, commenced, completed) and the
    /// statement's events as the time table's lines.
    /// </summary>
    public class PortSofImportTask
    {
        public PortSofImportTask(WindowPosition windowPosition, LaytimeOperation laytimeOperation, bool hasItems, OperationWorkbook operationWorkbook)
        {
            WindowPosition = windowPosition;
            LaytimeOperation = laytimeOperation;
            HasItems = hasItems;
            OperationWorkbook = operationWorkbook;
        }

        public WindowPosition WindowPosition { get; }

        public LaytimeOperation LaytimeOperation { get; }

        /// <summary>
        /// Whether the laytime had time table lines before the import.
        /// </summary>
        public bool HasItems { get; }

        public OperationWorkbook OperationWorkbook { get; }

        /// <summary>
        /// Runs the import; <paramref name="imported" /> runs when it has ended.
        /// </summary>
        public void Start(Action imported)
        {
            var port = LaytimeOperation.Port;
            var portItem = (OperationWorkbook?.Sheets ?? new System.Collections.Generic.List<OperationWorkbookSheet>())
                .Select(sheet => sheet.Sheet).OfType<VoyageSheet>()
                .SelectMany(sheet => sheet.PortSection?.Ports ?? Enumerable.Empty<VoyagePortItem>())
                .FirstOrDefault(item => (port == null || item.Port?.Id == port.Id)
                    && (item.PortSof != null || (item.NoticeTendered ?? item.Commenced ?? item.Completed) != null));
            if (portItem != null)
            {
                var sof = LaytimeOperation.LaytimeOpSof;
                sof.TenderedDateTimeAtPort = portItem.NoticeTendered ?? sof.TenderedDateTimeAtPort;
                sof.CommencedDateTimeAtPort = portItem.Commenced ?? sof.CommencedDateTimeAtPort;
                sof.CompletedDateTimeAtPort = portItem.Completed ?? sof.CompletedDateTimeAtPort;
                if (portItem.PortSof != null)
                {
                    // The statement's events, in time order, become the time table lines.
                    sof.TimeTableItems.Clear();
                    foreach (var portSofEvent in portItem.PortSof.Events.Where(e => e.StartTime.HasValue).OrderBy(e => e.StartTime))
                    {
                        sof.TimeTableItems.Add(new LaytimeOperationActualItem
                        {
                            Date = portSofEvent.StartTime.Value.Date,
                            FromTime = portSofEvent.StartTime,
                            ToTime = portSofEvent.isPeriod ? portSofEvent.EndTime : portSofEvent.StartTime,
                            Remark = portSofEvent.name,
                            Rate = portSofEvent.StoppageRate,
                            Port = port,
                        });
                    }
                    sof.ArrivedDateTimeAtPort = portItem.PortSof.Date?.arrivalTime ?? sof.ArrivedDateTimeAtPort;
                }
                // A time table without lines gets the line from commencement to completion.
                else if (!HasItems && sof.CommencedDateTimeAtPort.HasValue && sof.CompletedDateTimeAtPort > sof.CommencedDateTimeAtPort)
                    sof.TimeTableItems.Add(new LaytimeOperationActualItem { FromTime = sof.CommencedDateTimeAtPort, ToTime = sof.CompletedDateTimeAtPort, TimeZone = sof.UtcOffset ?? TimeSpan.Zero, Rate = 100 });
            }

            imported?.Invoke();
        }
    }
}
