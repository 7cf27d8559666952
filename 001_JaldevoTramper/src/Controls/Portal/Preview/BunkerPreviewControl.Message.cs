using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class BunkerPreviewControl
    {
        /// <summary>
        /// Shows the message of the key, as the other previews do; no key hides it. The warning icon
        /// marks an error.
        /// </summary>
        private void SetMessage(string key, bool isWarningVisible)
        {
            tbMessage.Text = key?.Translate();
            tbMessage.Visibility = key == null ? Visibility.Collapsed : Visibility.Visible;
            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
