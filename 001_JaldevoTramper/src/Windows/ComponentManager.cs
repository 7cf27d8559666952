/*
 * Closes a given window; a null window throws NullReferenceException.
 */
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class ComponentManager
    {
        public static void CloseWindow(Window window) => window.Close();
    }
}
