using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of an operation workbook window: the workbook and its current sheet.
    /// </summary>
    public class WorkbookVM
    {
        public OperationWorkbook Workbook { get; set; }

        public ISheet Sheet { get; set; }

        public ISheetVM SelectedSheet { get; set; }

        public int? WorkbookId { get; set; }

        public WorkbookOpenType OpenType { get; set; }

        public event GetOptimizedBypassEcaDistanceEventHandler GetOptimizedBypassEcaDistance;

        public event GetBypassEcaDistanceEventHandler GetBypassEcaDistance;

        public event GetDistanceEndEventHandler GetDistanceEnd;

        public event Action<string> WorkbookClosingRequestReceived;

        public event EventHandler SheetUpdated;

        public event EventHandler WorkbookUnlocked;

        public event EventHandler SelectedSheetChanged;

        public static WorkbookVM Open(int workbookId, WorkbookOpenType openType)
        {
            return new WorkbookVM { WorkbookId = workbookId, OpenType = openType };
        }
    }
}
