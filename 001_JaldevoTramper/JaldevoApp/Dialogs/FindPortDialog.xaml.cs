using System.Windows;
using Jaldevo.Types;

namespace Jaldevo.App.Dialogs
{
    /// <summary>
    /// The dialog that finds a port and returns it as <see cref="SelectedPort" />.
    /// </summary>
    public partial class FindPortDialog : Window
    {
        public FindPortDialog()
        {
            InitializeComponent();
        }

        public IPort SelectedPort { get; set; }
    }
}
