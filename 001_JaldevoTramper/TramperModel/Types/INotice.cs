using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A notice raised on a sheet of an operation workbook.
    /// </summary>
    public interface INotice
    {
        DateTime? Date { get; }

        string Message { get; }

        int? MonitorId { get; }
    }
}
