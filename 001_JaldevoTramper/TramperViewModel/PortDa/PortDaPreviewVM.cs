/*
 * Preview of a port DA item; RefreshData replaces the item that is shown.
 */
using Jaldevo.Tramper.Types.PortDa;

namespace Jaldevo.Tramper.ViewModel.PortDa
{
    public class PortDaPreviewVM : PreviewVM<PortDaItem>
    {
        public void RefreshData(PortDaItem portDaItem) => Item = portDaItem;
    }
}
