// Stand-in for DevExpress ThemedWindow: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class ThemedWindow : Window
    {
    }
}
