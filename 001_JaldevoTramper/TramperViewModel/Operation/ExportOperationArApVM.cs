using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the window that exports the AR/AP of operations in a period and folders to
    /// an Excel file: the amounts each voyage sheet of the stored operation workbooks comes to.
    /// </summary>
    public class ExportOperationArApVM
    {
        private static readonly List<ExportOperationArApVM> desktopViewModels = new List<ExportOperationArApVM>();

        public StatisticsBaseDateType OperationBaseDateType { get; set; } = StatisticsBaseDateType.InOperation;

        public List<int> FolderIds { get; private set; } = new List<int>();

        public DateTime? BaseDateFrom { get; private set; }

        public DateTime? BaseDateTo { get; private set; }

        public bool IsExportWorking { get; private set; }

        public bool IsExportComplete { get; private set; }

        /// <summary>
        /// Whether the file was written without being opened.
        /// </summary>
        public bool IsSavedSilently { get; private set; }

        public static ExportOperationArApVM Create()
        {
            return new ExportOperationArApVM();
        }

        /// <summary>
        /// Keeps the view model among the open export windows of the desktop.
        /// </summary>
        public static void RegisterToDesktop(ExportOperationArApVM viewModel)
        {
            desktopViewModels.Add(viewModel);
        }

        public void UnregisterFromDesktop()
        {
            desktopViewModels.Remove(this);
        }

        public void SetFolders(IEnumerable<int> folderIds)
        {
            FolderIds = folderIds.ToList();
        }

        public void SetBaseDateFrom(DateTime? date)
        {
            BaseDateFrom = date;
        }

        public void SetBaseDateTo(DateTime? date)
        {
            BaseDateTo = date;
        }

        public void SetExportStarted()
        {
            IsExportWorking = true;
            IsExportComplete = false;
        }

        /// <summary>
        /// Writes a row an amount of each voyage sheet of the operation workbooks in the folders
        /// (all when none is chosen) whose base date (the first port call's time, else the date the
        /// workbook was saved) lies in the period: receivable freight of each cargo and demurrage
        /// of each port, payable commission of each cargo, despatch and port charges of each port.
        /// </summary>
        public Task Export(string path)
        {
            var rows = new List<IList<object>> { new object[] { "Workbook", "Sheet", "AR/AP", "Item", "Account", "Amount" } };
            var records = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<OperationWorkbook>(WorkbookVM.StoreKind)
                .List(where: null)
                .Where(record => FolderIds.Count == 0 || (record.FolderId is int folderId && FolderIds.Contains(folderId)));
            foreach (var record in records)
            {
                foreach (var item in record.Value.Sheets.Where(item => item.Sheet is Jaldevo.Tramper.Types.Voyage.VoyageSheet))
                {
                    var sheet = (Jaldevo.Tramper.Types.Voyage.VoyageSheet)item.Sheet;
                    DateTime baseDate = sheet.PortSection.Ports.Select(port => port.PortTime).FirstOrDefault(time => time.HasValue) ?? record.Saved;
                    if (baseDate < BaseDateFrom || baseDate > BaseDateTo)
                        continue;

                    string name = record.Value.WorkbookName ?? record.Value.Name;
                    void Add(ArApType type, string line, string account, double? amount)
                    {
                        if (amount is double value && value != 0)
                            rows.Add(new object[] { name, item.Name, type.ToString(), line, account, value });
                    }
                    foreach (var cargo in sheet.CargoSection.Cargos)
                    {
                        Add(ArApType.AR, "Freight " + cargo.CargoName, cargo.AccountName, cargo.Revenue);
                        Add(ArApType.AP, "Commission " + cargo.CargoName, cargo.AccountName, cargo.Revenue * ((cargo.AComm ?? 0) + (cargo.Brokerage ?? 0)) / 100);
                    }
                    foreach (var port in sheet.PortSection.Ports)
                    {
                        Add(ArApType.AR, "Demurrage " + port.Port?.Name, null, port.Demurrage);
                        Add(ArApType.AP, "Despatch " + port.Port?.Name, null, port.Despatch);
                        Add(ArApType.AP, "Port charges " + port.Port?.Name, null, port.PortChargeLumpSum ?? port.TotalPortChargeAmount);
                    }
                }
            }

            XlsxSheetWriter.Write(path, "AR AP", rows);
            IsExportWorking = false;
            IsExportComplete = true;
            return Task.CompletedTask;
        }
    }
}
