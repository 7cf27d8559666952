using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// How an operation workbook was opened: its open type and, when it could not be opened for
    /// editing, the error code, message and the user who holds it.
    /// </summary>
    public class WorkbookOpenResult
    {
        public WorkbookOpenType WorkbookOpenType { get; set; }

        public int ErrorCode { get; set; }

        public string Message { get; set; }

        public string WorkbookOpenedUser { get; set; }
    }
}
