using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A reference to an operation workbook: its id and name.
    /// </summary>
    public class OperationWorkbookInfo : ObservableData
    {
    }
}
