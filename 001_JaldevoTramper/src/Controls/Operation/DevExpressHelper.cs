using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class DevExpressHelper
    {
        /// <summary>
        /// Opens the operation workbook that the vessel performed, as the portal opens it.
        /// </summary>
        public static void ShowVesselOperationWorkbook(int operationId, Window owner, WorkbookOpenType? openType, bool isStartOperation)
        {
            PortalWindow.OpenOperationWorkbook(operationId, owner, openType, isStartOperation);
        }
    }
}
