/*
 * Supplies the same packaged icon for every tree list node and ignores the row data it is given.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public class FreightSoaImageSelector : TreeListNodeImageSelector
    {
        public override System.Windows.Media.ImageSource Select(TreeListRowData rowData)
        {
            // A new BitmapFrame is created from the pack URI on each call.
            return BitmapFrame.Create(new Uri("pack://application:,,,/Resources/Icons/Source_Code_Revision_32x32.png"));
        }
    }
}
