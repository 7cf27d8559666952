/*
 * Asks whether results go to a new or an existing workbook. Each button sets IsNewWorkbook and
 * then sets DialogResult to true, which closes a window opened with ShowDialog. Callers should
 * read IsNewWorkbook only after ShowDialog returns true.
 */
using Jaldevo.App.Windows;
using System.Windows;
using System.Windows.Input;


namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for MamdTargetWindow.xaml
    /// </summary>
    public partial class MamdTargetWindow : BaseWindow
    {
        public bool IsNewWorkbook { get; private set; }

        public MamdTargetWindow(WindowPosition windowPosition)
        {
            InitializeComponent();
            InitializeWindow(windowPosition);
        }

        private void BtnNewWorkbook_Click(object sender, RoutedEventArgs e)
        {
            IsNewWorkbook = true;
            DialogResult = true;
        }

        private void BtnExistingWorkbook_Click(object sender, RoutedEventArgs e)
        {
            IsNewWorkbook = false;
            DialogResult = true;
        }

        private void WMamdTarget_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Closing here leaves DialogResult unset, so ShowDialog returns false and
                // IsNewWorkbook keeps its default of false.
                this.Close();
            }
        }
    }
}
