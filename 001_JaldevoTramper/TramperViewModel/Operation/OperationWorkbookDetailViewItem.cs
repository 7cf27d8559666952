/*
 * Builds one row of an operation workbook list from a stored workbook. Create takes cargo and
 * account names from voyage and cargo relet sheets, and port times from those sheets and time
 * charter sheets. It then joins the distinct names and takes the earliest and latest time.
 */
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A row of a list of operation workbooks.
    /// </summary>
    public class OperationWorkbookDetailViewItem
    {
        public OperationWorkbookInfo Workbook { get; set; }

        public OperationWorkbookDetailViewStatus? ViewStatus { get; set; }

        public OperationWorkbookDetailSubject Subject { get; set; }

        /// <summary>
        /// An alias of ViewStatus: both read and write the same value.
        /// </summary>
        public OperationWorkbookDetailViewStatus? Status { get => ViewStatus; set => ViewStatus = value; }

        /// <summary>
        /// What the list shows of the workbook: its vessel, the cargoes and accounts of its sheets,
        /// and when the voyage commenced (the first port time) and completed (the last).
        /// </summary>
        public string Vessel { get; set; }

        public string Cargo { get; set; }

        public string Account { get; set; }

        public System.DateTime? Commenced { get; set; }

        public System.DateTime? Completed { get; set; }

        /// <summary>
        /// The row of the stored workbook of the id.
        /// </summary>
        public static OperationWorkbookDetailViewItem Create(int id, OperationWorkbook workbook)
        {
            // Sheets of other kinds, and null sheets, drop out at the OfType filters below.
            var sheets = workbook.Sheets.Select(item => item.Sheet).ToList();
            // Null cargoes are skipped, and a missing CargoName falls back to Cargo. On voyage
            // sheets the account comes from AccountName or Account; on cargo relet sheets it comes
            // from HeadCp.Account.
            var cargoes = sheets.OfType<Types.Voyage.VoyageSheet>().SelectMany(sheet => sheet.CargoSection.Cargos.Where(cargo => cargo != null)
                    .Select(cargo => (Cargo: cargo.CargoName ?? cargo.Cargo, Account: cargo.AccountName ?? cargo.Account)))
                .Concat(sheets.OfType<Types.CargoRelet.CargoReletSheet>().SelectMany(sheet => sheet.CargoSection.Cargos.Where(cargo => cargo != null)
                    .Select(cargo => (Cargo: cargo.CargoName ?? cargo.Cargo, Account: cargo.HeadCp.Account))))
                .ToList();
            // Each port gives its arrival and departure. Empty times are dropped, so a sheet with
            // no dated ports adds nothing.
            var times = sheets.OfType<Types.Voyage.VoyageSheet>().SelectMany(sheet => sheet.PortSection.Ports.Where(port => port != null).SelectMany(port => new[] { port.Arrival, port.Departure }))
                .Concat(sheets.OfType<Types.CargoRelet.CargoReletSheet>().SelectMany(sheet => sheet.PortSection.Ports.Where(port => port != null).SelectMany(port => new[] { port.Arrival, port.Departure })))
                .Concat(sheets.OfType<Types.TimeCharter.TimeCharterSheet>().SelectMany(sheet => sheet.Port.Where(port => port != null).SelectMany(port => new[] { port.ArrivalDate, port.DepartureDate })))
                .Where(time => time.HasValue)
                .ToList();
            return new OperationWorkbookDetailViewItem
            {
                Workbook = new OperationWorkbookInfo(id, workbook.WorkbookName ?? workbook.Name),
                Vessel = workbook.GetDisplayName(),
                Cargo = string.Join(", ", cargoes.Select(cargo => cargo.Cargo).Where(name => !string.IsNullOrEmpty(name)).Distinct()),
                Account = string.Join(", ", cargoes.Select(cargo => cargo.Account).Where(name => !string.IsNullOrEmpty(name)).Distinct()),
                Commenced = times.Min(),
                Completed = times.Max(),
            };
        }
    }
}
