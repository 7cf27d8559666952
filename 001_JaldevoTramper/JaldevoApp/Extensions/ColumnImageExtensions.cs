using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Extensions
{
    /// <summary>
    /// The image a grid column shows in its header, such as a sort arrow.
    /// </summary>
    public static class ColumnImageExtensions
    {
        public static readonly DependencyProperty ImageProperty = DependencyProperty.RegisterAttached(
            "Image", typeof(ImageSource), typeof(ColumnImageExtensions), new PropertyMetadata(null));

        public static ImageSource GetImage(this ColumnBase column) => (ImageSource)column.GetValue(ImageProperty);

        public static void ChangeImage(this ColumnBase column, ImageSource image) => column.SetValue(ImageProperty, image);
    }
}
