using System;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Windows
{
    public partial class StartOperationWindow
    {
        /// <summary>
        /// Asks the question named by its key, with its arguments; true when the user answers yes.
        /// </summary>
        private bool ConfirmOK(string messageKey, params object[] args) =>
            ShowQuestion(string.Join(Environment.NewLine, new[] { LanguageResources.GetString(messageKey) }.Concat(args.Select(arg => arg?.ToString()))));

        /// <summary>
        /// Adds a folder of the name the user gives.
        /// </summary>
        private void FcFolders_Add(object sender, EventArgs e)
        {
            string name = EditorDialog.Show(Title, LanguageResources.GetString("FolderName"), string.Empty, this, null);
            if (!string.IsNullOrEmpty(name))
                fcFolders.CurrentFoldertPool.Add(new Folder { Name = name });
        }

        /// <summary>
        /// Gives the selected folder the name the user gives.
        /// </summary>
        private void FcFolders_Rename(object sender, EventArgs e)
        {
            Folder folder = fcFolders.CurrentFoldertPool.FirstOrDefault(item => item.Id == fcFolders.SelectedFolder);
            if (folder == null)
                return;
            string name = EditorDialog.Show(Title, LanguageResources.GetString("FolderName"), folder.Name, this, null);
            if (!string.IsNullOrEmpty(name))
                folder.Name = name;
        }
    }
}
