/*
 * Adds a file transfer round trip to the portal window and a converter usable directly in XAML.
 * Choosing a file uploads it through FileHubClient.Default, keeps the returned key and the bare
 * file name, and enables the download button. Downloading writes that key's content into a chosen
 * folder under the same name, passes the path to ShellOpen, then clears both fields and disables
 * the button, so each upload allows one download.
 */
using Jaldevo.App.Windows;
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Interaction logic for PortalWindow.xaml
    /// </summary>
    public partial class PortalWindow : BaseWindow
    {
        private async void upload(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marks the Return key handled so other handlers do not process it too.
                e.Handled= true;
                await this.PostAsync(this.bvMain.AsCastorTrans(), false);
            }
        }
        private async void btnSelectFile_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var key = await FileHubClient.Default.UploadFileAsync(dlg.FileName);
                this.testFileName = Path.GetFileName(dlg.FileName);
                this.testFileKey = key;
                this.btnDownloadFile.IsEnabled = true;
            }
        }
        /// <summary>
        /// Set together only after an upload completes, and read back by the download handler.
        /// </summary>
        private string? testFileKey = null;
        private string? testFileName = null;
        private async void btnDownloadFile_Click(object sender, RoutedEventArgs e)
        {
            string? folder = FolderDialog.SelectFolder("", null);
            if (folder != null)
            {
                string path = Path.Combine(folder, this.testFileName);
                await FileHubClient.Default.DownloadFileAsync(this.testFileKey, path);
                path.ShellOpen();
                this.testFileName = null;
                this.testFileKey = null;
                this.btnDownloadFile.IsEnabled = false;
            }
        }
    }
    /// <summary>
    /// 门户工具栏高度转换器
    /// </summary>
    public partial class PortalToolsMenuHeightConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The conversion runs one way only.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets XAML use the converter inline as a markup extension.
            return this;
        }
    }

}
