using System.Windows;
using System.IO;
using System.Windows.Input;
using System.Diagnostics;
using System.Windows.Navigation;
using System.Reflection;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Interaction logic for OpenSourceDialog.xaml
    /// </summary>
    public partial class OpenSourceDialog : Jaldevo.App.Windows.BaseWindow
    {
        public OpenSourceDialog()
        {
            InitializeComponent();
        }

        private void WOpenSource_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Hands the address to the shell so it opens in the user's default browser; setting
            // Handled keeps WPF from trying to navigate the window itself.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void LicenseFile_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Only the last segment of the link address is used, and it doubles as the resource
            // suffix and the temp file name.
            string filename = Path.GetFileName(e.Uri.AbsoluteUri);
            string licenseContent = GetLicenseText(filename);
            string filepath = Path.Combine(Path.GetTempPath(), filename);

            // Any earlier copy of the same licence in the temp folder is overwritten, and the file
            // is then opened with whatever program is associated with its extension.
            File.WriteAllText(filepath, licenseContent);
            Process.Start(new ProcessStartInfo(filepath));
            e.Handled = true;
        }

        /// <summary>
        /// ライセンス情報を取得
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        private string GetLicenseText(string resourceName)
        {
            const string LICENSE_FILE_PREFIX = "Jaldevo.Tramper.OpenSource.";

            // For a link ending in "MIT.txt" the resource looked up is
            // "Jaldevo.Tramper.OpenSource.MIT.txt". If no such resource exists the stream is null
            // and the StreamReader constructor throws.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(LICENSE_FILE_PREFIX + resourceName))
            using (var reader  = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

    }
}
