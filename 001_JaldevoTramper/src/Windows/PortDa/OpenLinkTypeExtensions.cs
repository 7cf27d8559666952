using System.Windows;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public static class OpenLinkTypeExtensions
    {
        /// <summary>
        /// Opens what the link points at: for a workbook link, the operation workbook with the id,
        /// as the portal opens it.
        /// </summary>
        public static void OpenLink(this OpenLinkType linkType, Window owner, int id, WorkbookOpenType? openType, bool isStartOperation)
        {
            if (linkType == OpenLinkType.Workbook)
                DevExpressHelper.ShowVesselOperationWorkbook(id, owner, openType, isStartOperation);
        }
    }
}
