using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The one task window of the program; the workbook window refocuses its sheet while it is shown.
    /// </summary>
    public partial class TaskWindow : Window
    {
        private static TaskWindow instance;

        public TaskWindow()
        {
            InitializeComponent();
        }

        public static TaskWindow Instance => instance ??= new TaskWindow();
    }
}
