using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The user's feedback on the workbook, written in a text box.
    /// </summary>
    public partial class FeedbackDialog : BaseWindow
    {
        public FeedbackDialog(Window owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        public string Feedback => tbFeedback.Text;

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
