/*
 * Shows a modal window for editing one remark: the constructor fills the text box, the caller
 * reads Remark back after OK, and an empty box is reported as null.
 */
using Jaldevo.App.Windows;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// RemarkDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class RemarkDialog : BaseWindow
    {
        #region Public Properties
        public string Remark 
        {
            // An empty box gives null rather than an empty string, so callers can treat a cleared
            // remark as no remark at all.
            get { return string.IsNullOrEmpty(tbRemark.Text) ? null : tbRemark.Text; }
            set { tbRemark.Text = value; }
        }
        #endregion

        #region Public Methods
        public RemarkDialog(string remark, WindowPosition windowPosition)
        {
            this.WindowPosition = windowPosition;
            this.InitializeComponent();
            // Must come after InitializeComponent, because the setter writes to tbRemark, which is
            // only created there.
            this.Remark = remark;
        }
        #endregion

        #region Private Methods
        private void WRemark_Loaded(object sender, RoutedEventArgs e)
        {
            tbRemark.Focus();
        }

        private void WRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) 
            {
                // Closing without setting DialogResult makes ShowDialog return false, so Escape
                // acts as cancel.
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and makes that call
            // return true.
            this.DialogResult = true;
        }
        #endregion
    }
}
