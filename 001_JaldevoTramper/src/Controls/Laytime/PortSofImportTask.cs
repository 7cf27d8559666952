using System.Linq;
using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Imports the port's statement of facts into a laytime: the times the workbook's voyage sheets
    /// keep for the laytime's port call (notice tendered, commenced, completed).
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
            var portItem = OperationWorkbook?.Sheets
                .Select(item => item.Sheet)
                .OfType<Jaldevo.Tramper.Types.Voyage.VoyageSheet>()
                .SelectMany(sheet => sheet.PortSection.Ports)
                .FirstOrDefault(port => port.Port != null && Equals(port.Port, LaytimeOperation.Port) && (port.NoticeTendered ?? port.Commenced ?? port.Completed) != null);
            if (portItem != null)
            {
                var sof = LaytimeOperation.LaytimeOpSof;
                sof.TenderedDateTimeAtPort = portItem.NoticeTendered ?? sof.TenderedDateTimeAtPort;
                sof.CommencedDateTimeAtPort = portItem.Commenced ?? sof.CommencedDateTimeAtPort;
                sof.CompletedDateTimeAtPort = portItem.Completed ?? sof.CompletedDateTimeAtPort;

                // A time table without lines gets the line from commencement to completion.
                if (!HasItems && sof.CommencedDateTimeAtPort.HasValue && sof.CompletedDateTimeAtPort > sof.CommencedDateTimeAtPort)
                    sof.TimeTableItems.Add(new LaytimeOperationActualItem { FromTime = sof.CommencedDateTimeAtPort, ToTime = sof.CompletedDateTimeAtPort, TimeZone = sof.UtcOffset ?? TimeSpan.Zero, Rate = 100 });
            }
            imported?.Invoke();
        }
    }
}
