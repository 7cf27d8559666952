// Stand-in for DevExpress DXImage: holds values and raises events only.
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    public class DXImage : Image
    {
        public ImageSource Image { get => Source; set => Source = value; }
    }
}
