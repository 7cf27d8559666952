using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// What an operation workbook window is opened with.
    /// </summary>
    public class WorkbookWindowParameter
    {
        public int workbookId;

        public bool isStartOperation;

        public WindowPosition windowPosition;

        public WorkbookOpenType workbookOpenType;
    }
}
