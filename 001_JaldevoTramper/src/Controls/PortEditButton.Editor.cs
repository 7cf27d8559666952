using System.Windows;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls
{
    public partial class PortEditButton
    {
        /// <summary>
        /// The port editor the button belongs to; null when it lies in none.
        /// </summary>
        public PortEdit Editor
        {
            get
            {
                for (DependencyObject parent = LogicalTreeHelper.GetParent(this); parent != null; parent = LogicalTreeHelper.GetParent(parent))
                {
                    if (parent is PortEdit editor)
                        return editor;
                }

                return null;
            }
        }

        public PortEdit PopupContent => Editor;
    }
}
