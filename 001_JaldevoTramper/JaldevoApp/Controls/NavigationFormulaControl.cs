using System;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A panel that shows a navigation formula; it raises <see cref="Closed" /> when it is closed.
    /// </summary>
    public class NavigationFormulaControl : UserControl
    {
        public event EventHandler Closed;

        public void Close()
        {
            Visibility = System.Windows.Visibility.Collapsed;
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }
}
