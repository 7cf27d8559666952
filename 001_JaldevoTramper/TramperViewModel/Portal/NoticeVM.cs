using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The notices (memos) shown in the portal. The notice server is not rebuilt, so there are none.
    /// </summary>
    public class NoticeVM
    {
        public ObservableCollection<NoticeMemo> Memos { get; } = new ObservableCollection<NoticeMemo>();

        public bool HasNewMemos => Memos.Any(memo => memo.IsNew);

        /// <summary>
        /// Shows the notices; once seen they are no longer new.
        /// </summary>
        public void ShowDialog(Window owner)
        {
            var text = string.Join("\n\n", Memos.Select(memo => memo.Text));
            if (owner != null)
            {
                System.Windows.MessageBox.Show(owner, text);
            }
            else
            {
                System.Windows.MessageBox.Show(text);
            }
            foreach (var memo in Memos)
            {
                memo.IsNew = false;
            }
        }
    }
}
