/*
 * Shows a caller-supplied attachment collection and lets the user pick one. The collection is
 * exposed as a dependency property, and the selection is read from the embedded ucAttachment
 * control. The OK button and a row double-click accept the dialog only when a row is selected.
 * Escape and Cancel close it without a result.
 */
using Jaldevo.App.Windows;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Analyze
{
    public partial class AttachmentListWindow : BaseWindow
    {
        /// <summary>
        /// A dependency property, so anything bound to Attachments is notified when the collection
        /// is replaced.
        /// </summary>
        public static readonly DependencyProperty AttachmentsProperty
            = DependencyProperty.Register(nameof(Attachments), typeof(ObservableCollection<Attachment>), typeof(AttachmentListWindow));
        public ObservableCollection<Attachment> Attachments { get => (ObservableCollection<Attachment>)GetValue(AttachmentsProperty); set => SetValue(AttachmentsProperty, value); }
        /// <summary>
        /// Read live from the embedded control instead of being stored, so it is null until a row
        /// is selected.
        /// </summary>
        public Attachment SelectedAttachment { get => ucAttachment.SelectedAttachment; }
        public AttachmentListWindow(WindowPosition windowPosition, ObservableCollection<Attachment> attachments)
        {
            InitializeComponent();
            WindowPositionHelper.SetTramperWPFWindowPosition(windowPosition, this);
            Attachments = attachments;
        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the click does nothing and the window stays open. Setting
            // DialogResult on a window shown with ShowDialog closes it and makes ShowDialog return
            // true.
            if (SelectedAttachment != null)
            {
                DialogResult = true;
            }
        }
        private void UcAttachment_RowDoubleClick(object sender, System.EventArgs e)
        {
            if (SelectedAttachment != null)
            {
                DialogResult = true;
            }
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false.
            Close();
        }
    }
}
