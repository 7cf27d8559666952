using System.Windows;

namespace Jaldevo.App.Controls
{
    public static class WindowExtensions
    {
        public static void SetOwner(this Window window, Window owner) => window.Owner = owner;
    }
}
