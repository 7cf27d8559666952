// Part of the stand-in for the program's server (see ServerStore.cs): the folders of one kind's
// list, listed, created, renamed, moved, deleted and shared.
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    public class FolderStore
    {
        private readonly string path;
        private readonly object gate = new object();
        private FolderFile file;

        internal FolderStore(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Copies of the folders, in the order they were made.
        /// </summary>
        public List<StoredFolder> List()
        {
            lock (gate)
                return Load().Folders.Select(Copy).ToList();
        }

        public StoredFolder Get(int id)
        {
            lock (gate)
            {
                var folder = Load().Folders.FirstOrDefault(f => f.Id == id);
                return folder == null ? null : Copy(folder);
            }
        }

        public StoredFolder Create(string name, int? parentId = null)
        {
            lock (gate)
            {
                var folders = Load();
                var folder = new StoredFolder { Id = folders.NextId++, Name = name, ParentId = parentId };
                folders.Folders.Add(folder);
                Write();
                return Copy(folder);
            }
        }

        public bool Rename(int id, string name) => Change(id, f => f.Name = name);

        /// <summary>
        /// Moves the folder into another (to the top for none); a folder is not moved into itself
        /// or into a folder under it.
        /// </summary>
        public bool Move(int id, int? parentId)
        {
            lock (gate)
            {
                var folders = Load().Folders;
                for (var parent = parentId; parent != null; parent = folders.FirstOrDefault(f => f.Id == parent)?.ParentId)
                {
                    if (parent == id)
                        return false;
                }

                return Change(id, f => f.ParentId = parentId);
            }
        }

        public bool Share(int id, IEnumerable<string> users) => Change(id, f => f.SharedWith = users?.ToList() ?? new List<string>());

        /// <summary>
        /// Deletes the folder and the folders under it; returns the ids deleted.
        /// </summary>
        public List<int> Delete(int id)
        {
            lock (gate)
            {
                var folders = Load().Folders;
                var deleted = new List<int>();
                var next = new List<int> { id };
                while (next.Count > 0)
                {
                    deleted.AddRange(next.Where(i => folders.Any(f => f.Id == i)));
                    next = folders.Where(f => f.ParentId != null && next.Contains(f.ParentId.Value)).Select(f => f.Id).ToList();
                }

                folders.RemoveAll(f => deleted.Contains(f.Id));
                Write();
                return deleted;
            }
        }

        private bool Change(int id, System.Action<StoredFolder> change)
        {
            lock (gate)
            {
                var folder = Load().Folders.FirstOrDefault(f => f.Id == id);
                if (folder == null)
                    return false;

                change(folder);
                Write();
                return true;
            }
        }

        private FolderFile Load() => file ?? (file = ServerStore.ReadFile<FolderFile>(path));

        private void Write() => ServerStore.WriteFile(path, file);

        private static StoredFolder Copy(StoredFolder folder) => new StoredFolder
        {
            Id = folder.Id,
            ParentId = folder.ParentId,
            Name = folder.Name,
            SharedWith = folder.SharedWith.ToList()
        };

        private class FolderFile
        {
            public int NextId { get; set; } = 1;

            public List<StoredFolder> Folders { get; set; } = new List<StoredFolder>();
        }
    }
}
