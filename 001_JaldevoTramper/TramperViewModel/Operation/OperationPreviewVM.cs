/*
 * Preview of one operation workbook: Load sets the previewed item, and Reset clears it to null.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    public class OperationPreviewVM : PreviewVM<OperationWorkbookItem>
    {
        public void Load(OperationWorkbookItem workbookItem) => Item = workbookItem;

        public void Reset() => Item = null;
    }
}
