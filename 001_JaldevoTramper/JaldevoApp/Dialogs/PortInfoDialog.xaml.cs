using System.Windows;
using Jaldevo.Types;

namespace Jaldevo.App.Dialogs
{
    /// <summary>
    /// The dialog that shows a port's information.
    /// </summary>
    public partial class PortInfoDialog : Window
    {
        public PortInfoDialog()
        {
            InitializeComponent();
        }

        public Port Port
        {
            get => DataContext as Port;
            set => DataContext = value;
        }

        public Port SelectedPort
        {
            get => Port;
            set => Port = value;
        }

        public void SetInitialPortInfo(Port port) => Port = port;
    }
}
