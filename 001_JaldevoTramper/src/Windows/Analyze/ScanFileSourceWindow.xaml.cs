/*
 * Gets the user to choose a file to scan, either from disk or from an attachment list, and returns
 * it as a ScanFileSource. The static SelectFileSource is the entry point. When there are no
 * attachments it skips this window and opens the file dialog directly. Otherwise it shows this
 * window modally and returns FileSource only when DialogResult was set to true. Both buttons fill
 * FileSource before setting DialogResult, so the caller gets null on Cancel, Escape or an
 * abandoned pick.
 */
using Jaldevo.App.Windows;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Analyze;

namespace Jaldevo.Tramper.Windows.Analyze
{
    public partial class ScanFileSourceWindow : BaseWindow
    {
        public ScanFileSource FileSource { get; private set; }
        private readonly ObservableCollection<Attachment> attachments;
        private readonly string fileFilter;
        /// <summary>
        /// A null or empty collection is handled the same way: there is nothing to choose from, so
        /// the source picker is skipped.
        /// </summary>
        public static ScanFileSource SelectFileSource(WindowPosition windowPosition, ObservableCollection<Attachment> attachments, string fileFilter)
        {
            if (attachments == null || !attachments.Any())
            {
                return SelectFromComputer(fileFilter);
            }
            // Owning the main window keeps this modal dialog above it.
            var window = new ScanFileSourceWindow(windowPosition, attachments, fileFilter) { Owner = Application.Current.MainWindow };
            if (window.ShowDialog() == true)
            {
                return window.FileSource;
            }
            return null;
        }
        /// <summary>
        /// Opens the Windows Forms open-file dialog limited to one file, with fileFilter passed
        /// through as its Filter. It returns null unless the user confirms with OK.
        /// </summary>
        private static ScanFileSource SelectFromComputer(string fileFilter)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog
            {
                Filter = fileFilter,
                Multiselect = false
            };

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var selectedFile = dlg.FileName;
                return new ScanFileSource(selectedFile);
            }
            return null;
        }
        /// <summary>
        /// Private, so instances are only created through SelectFileSource.
        /// </summary>
        private ScanFileSourceWindow(WindowPosition windowPosition, ObservableCollection<Attachment> attachments, string fileFilter)
        {
            InitializeComponent();
            WindowPositionHelper.SetTramperWPFWindowPosition(windowPosition, this);
            this.attachments = attachments;
            this.fileFilter = fileFilter;
        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
        private void BtnFromComputer_Click(object sender, RoutedEventArgs e)
        {
            // A cancelled file dialog leaves this window open, so the attachment route can still
            // be tried.
            var fileSource = SelectFromComputer(fileFilter);
            if (fileSource != null)
            {
                FileSource = fileSource;
                DialogResult = true;
            }
        }

        private void BtnFromAttachment_Click(object sender, RoutedEventArgs e)
        {
            var window = new AttachmentListWindow(new WindowPosition(this, WindowStartupLocation.CenterOwner), attachments) { Owner = this };
            // If the attachment list is cancelled, this window stays open and FileSource is left
            // unset.
            if (window.ShowDialog() == true && window.SelectedAttachment != null)
            {
                // This overload is built from the attachment's Name, File and MimeType instead of
                // a single path.
                FileSource = new ScanFileSource(
                    window.SelectedAttachment.Name,
                    window.SelectedAttachment.File,
                    window.SelectedAttachment.MimeType
                );
                DialogResult = true;
            }
        }
    }
}
