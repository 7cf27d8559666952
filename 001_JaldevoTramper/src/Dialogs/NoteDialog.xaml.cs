/*
 * A note dialog that shows a text and either lets the user edit it or only read it, then reports
 * acceptance through DialogResult. The constructor fills the text box and title, and the Loaded
 * handler applies the editable or read-only mode afterwards.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// NoteDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NoteDialog
    {
        public string Note
        {
            get
            {
                // Blank or whitespace-only text reads back as null, so an emptied box means no
                // note.
                return string.IsNullOrWhiteSpace(tbNote.Text) ? null: tbNote.Text;
            }
            set
            {
                tbNote.Text = value;
            }
        }

        /// <summary>
        /// Set only by the constructor and read in the Loaded handler.
        /// </summary>
        private readonly bool isEditable = true;

        public NoteDialog(string note, string title, bool isEditable, WindowPosition windowPosition)
            : base(windowPosition)
        {
            InitializeComponent();

            Note = note;

            // An empty or whitespace title falls back to "Note".
            Title = string.IsNullOrWhiteSpace(title) ? "Note" : title;

            this.isEditable = isEditable;
        }

        private void WNote_Loaded(object sender, RoutedEventArgs e)
        {
            if (isEditable)
            {
                tbNote.Focus();
                return;
            }

            // 읽기 전용 설정
            tbNote.IsReadOnly = true;

            // 읽기 전용일 때 버튼 문구 변경
            btnOk.Content = "Close";
        }

        // 공통 처리

        private void WNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes without setting DialogResult, so a modal caller sees the dialog as
                // not accepted.
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // In a modal dialog, setting DialogResult also closes the window; in read-only mode
            // this button is labelled Close.
            this.DialogResult = true;
        }
    }
}
