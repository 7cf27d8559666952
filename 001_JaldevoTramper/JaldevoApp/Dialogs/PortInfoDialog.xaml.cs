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

        private Rect? startupRect;

        /// <summary>
        /// The area the dialog opens centred in; null leaves its own startup location.
        /// </summary>
        public Rect? StartupRect
        {
            get => startupRect;
            set
            {
                startupRect = value;
                if (value is Rect rect)
                {
                    WindowStartupLocation = WindowStartupLocation.Manual;
                    Loaded += (sender, e) =>
                    {
                        Left = rect.Left + (rect.Width - ActualWidth) / 2;
                        Top = rect.Top + (rect.Height - ActualHeight) / 2;
                    };
                }
            }
        }
    }
}
