using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Jaldevo.App;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The notices (memos) shown in the portal, as the server keeps them.
    /// </summary>
    public class NoticeVM
    {
        private static RecordStore<NoticeMemo> Store => ServerStore.Records<NoticeMemo>(ClientService.NoticeKind);

        private readonly List<int> memoIds = new List<int>();

        public NoticeVM()
        {
            Reload();
        }

        /// <summary>
        /// Reads the stored notices again.
        /// </summary>
        public void Reload()
        {
            memoIds.Clear();
            Memos.Clear();
            foreach (var record in Store.List())
            {
                memoIds.Add(record.Id);
                Memos.Add(record.Value);
            }
        }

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
            for (var i = 0; i < Memos.Count; i++)
            {
                Memos[i].IsNew = false;
                Store.Save(Memos[i], memoIds[i]);
            }
        }
    }
}
