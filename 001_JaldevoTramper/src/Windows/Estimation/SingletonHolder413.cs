using System.Windows;
using DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SingletonHolder413
    {
        internal static void SetVisible(BarItem item, bool visible) => item.IsVisible = visible;
    }
}
