/*
 * Keeps an observable list of attachments whose file contents are held in memory: Upload reads
 * files from disk into the list, Download writes chosen entries back to a folder, and Delete
 * removes entries by name. Update swaps in a whole new list and forgets the remark indexes marked
 * through SetRemarkKey, because those indexes point into the old list. IsUploading and
 * IsDownloading stay true for the length of each operation and are always reset, even when a file
 * operation throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the attachment list. The file server is not rebuilt here: uploaded files are
    /// kept in the list, and downloads write them from there.
    /// </summary>
    public class AttachmentVM : ObservableData
    {
        private ObservableCollection<Attachment> attachments = new ObservableCollection<Attachment>();
        private bool isUploading;
        private bool isDownloading;

        public ObservableCollection<Attachment> Attachments { get => attachments; private set => SetField(ref attachments, value); }

        public bool IsUploading { get => isUploading; private set => SetField(ref isUploading, value); }

        public bool IsDownloading { get => isDownloading; private set => SetField(ref isDownloading, value); }

        public HashSet<int> ChangedRemarkIndexes { get; } = new HashSet<int>();

        public void Update(ObservableCollection<Attachment> source)
        {
            // A null source gives an empty list, so Attachments is never null.
            Attachments = source ?? new ObservableCollection<Attachment>();
            ChangedRemarkIndexes.Clear();
        }

        public async Task Upload(IEnumerable<string> files)
        {
            IsUploading = true;
            try
            {
                foreach (var path in files)
                {
                    // The read runs on the thread pool. If it throws, the exception leaves the
                    // loop: files already read stay in the list and the rest are skipped.
                    var content = await Task.Run(() => File.ReadAllBytes(path));
                    var name = Path.GetFileName(path);
                    // Names are compared exactly and case-sensitively. A re-uploaded name replaces
                    // the old entry, and the new entry is added at the end of the list.
                    var existing = Attachments.FirstOrDefault(attachment => attachment.Name == name);
                    if (existing != null)
                        Attachments.Remove(existing);
                    Attachments.Add(new Attachment { Name = name, File = content, Updated = DateTime.Now });
                }
            }
            finally
            {
                IsUploading = false;
            }
        }

        public async Task Download(IEnumerable<Attachment> selected, string folder)
        {
            IsDownloading = true;
            try
            {
                // Entries without content are skipped, and File.WriteAllBytes overwrites a file of
                // the same name already in the folder.
                foreach (var attachment in selected.Where(attachment => attachment.File != null))
                    await Task.Run(() => File.WriteAllBytes(Path.Combine(folder, attachment.Name), attachment.File));
            }
            finally
            {
                IsDownloading = false;
            }
        }

        public void Delete(IEnumerable<string> names)
        {
            // The names are copied first, because removing from Attachments while enumerating a
            // sequence built on it would throw. Only the first entry with each name is removed.
            foreach (var name in names.ToList())
            {
                var attachment = Attachments.FirstOrDefault(item => item.Name == name);
                if (attachment != null)
                    Attachments.Remove(attachment);
            }
        }

        /// <summary>
        /// ChangedRemarkIndexes is a set, so marking the same index twice keeps one entry.
        /// </summary>
        public void SetRemarkKey(int index) => ChangedRemarkIndexes.Add(index);
    }
}
