/*
 * File dialog, filter and message-box helpers for the vessel windows; OpenFile returns a new
 * dialog that the caller must show.
 */
using System.Windows;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public class AppIoDialog
    {
        public string AllFilter => "*.*|*.*";

        public OpenFileDialog OpenFile() => new OpenFileDialog();

        public void Message(string message) => MessageBox.Show(message);
    }
}
