/*
 * Gives every node of a DevExpress tree list the same image, loaded from a resource path resolved
 * through a string table.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal
{
    public class CargoFolderImageSelector : TreeListNodeImageSelector
    {
        public override System.Windows.Media.ImageSource Select(TreeListRowData rowData)
        {
            // The rowData argument is never read, so the result does not vary with the node, its
            // level or its expanded state.
            return BitmapImageLoader.LoadImage(ResourceLocator.GetImageUri(StringTable2.StringResolver(250348)), null, default(Size?), null, null, default(bool?), ConstantProvider.IntConstantProvider(1) != 0, ConstantProvider.IntConstantProvider(1) != 0);
        }
    }
}
