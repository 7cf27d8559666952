// Stand-in for Microsoft.WindowsAPICodePack CommonOpenFileDialog (a NuGet package no registry here serves):
// it shows the .NET Framework's own folder or file dialog.

using System;
using System.Windows;
using System.Windows.Interop;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Lets the user pick a folder (<see cref="IsFolderPicker" />) or an existing file.
    /// </summary>
    public class CommonOpenFileDialog : IDisposable
    {
        public CommonOpenFileDialog()
        {
        }

        public CommonOpenFileDialog(string title)
        {
            Title = title;
        }

        public string Title { get; set; }

        public string InitialDirectory { get; set; }

        public bool IsFolderPicker { get; set; }

        /// <summary>
        /// The folder or file chosen when the dialog closed with <see cref="CommonFileDialogResult.Ok" />.
        /// </summary>
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog() => ShowDialog(null);

        /// <summary>
        /// Shows the dialog modal to <paramref name="owner" />, or to the active window when it is null.
        /// </summary>
        public CommonFileDialogResult ShowDialog(Window owner)
        {
            return IsFolderPicker ? ShowFolderDialog(owner) : ShowFileDialog(owner);
        }

        private CommonFileDialogResult ShowFolderDialog(Window owner)
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.ShowNewFolderButton = true;
                if (!string.IsNullOrEmpty(InitialDirectory))
                    dialog.SelectedPath = InitialDirectory;

                var result = owner == null
                    ? dialog.ShowDialog()
                    : dialog.ShowDialog(new OwnerHandle(owner));
                if (result != System.Windows.Forms.DialogResult.OK)
                    return CommonFileDialogResult.Cancel;

                FileName = dialog.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }

        private CommonFileDialogResult ShowFileDialog(Window owner)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog
            {
                Title = Title,
                InitialDirectory = InitialDirectory,
            };

            var result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
            if (result != true)
                return CommonFileDialogResult.Cancel;

            FileName = dialog.FileName;
            return CommonFileDialogResult.Ok;
        }

        /// <summary>
        /// Nothing to release: each <see cref="ShowDialog(Window)" /> disposes the dialog it shows.
        /// </summary>
        public void Dispose()
        {
        }

        private sealed class OwnerHandle : System.Windows.Forms.IWin32Window
        {
            public OwnerHandle(Window owner)
            {
                Handle = new WindowInteropHelper(owner).Handle;
            }

            public IntPtr Handle { get; }
        }
    }
}
