// Part of the stand-in for the program's server (see ServerStore.cs): the records of one kind,
// saved, got by id, listed, moved, copied and deleted. A get returns a copy, as a server would.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    public class RecordStore<T> where T : class
    {
        private readonly KindFile kindFile;

        internal RecordStore(KindFile kindFile)
        {
            this.kindFile = kindFile;
        }

        private object gate => kindFile;

        /// <summary>
        /// Saves the record under its id; without an id (null or 0, or one the store does not hold
        /// yet) it gets the next id of its kind. A record saved again keeps its folder unless one
        /// is given. Returns the record's id.
        /// </summary>
        public int Save(T record, int? id = null, int? folderId = null)
        {
            if (record == null)
                throw new ArgumentNullException(nameof(record));

            lock (gate)
            {
                var entries = Load();
                var entry = id > 0 ? entries.Records.FirstOrDefault(r => r.Id == id) : null;
                if (entry == null)
                {
                    entry = new KindFile.Entry { Id = id > 0 ? id.Value : entries.NextId, FolderId = folderId };
                    entries.NextId = Math.Max(entries.NextId, entry.Id + 1);
                    entries.Records.Add(entry);
                }
                else if (folderId != null)
                    entry.FolderId = folderId;

                entry.Saved = DateTime.Now;
                entry.Json = JsonConvert.SerializeObject(record, typeof(T), ServerStore.JsonSettings);
                Write();
                return entry.Id;
            }
        }

        /// <summary>
        /// The id that the next record saved without one gets.
        /// </summary>
        public int NextId
        {
            get { lock (gate) return Load().NextId; }
        }

        public bool Contains(int id)
        {
            lock (gate) return Load().Records.Any(r => r.Id == id);
        }

        /// <summary>
        /// A copy of the record, or null where the store holds none with that id.
        /// </summary>
        public T Get(int id) => Find(id)?.Value;

        public StoredRecord<T> Find(int id)
        {
            lock (gate)
            {
                var entry = Load().Records.FirstOrDefault(r => r.Id == id);
                return entry == null ? null : ToRecord(entry);
            }
        }

        /// <summary>
        /// The records of a folder (all, where none is given) that hold the search text in any of
        /// their values and meet the condition, in the order asked for, one page of them.
        /// </summary>
        public List<StoredRecord<T>> List(int? folderId = null, string searchText = null, Func<T, bool> where = null,
            Func<StoredRecord<T>, object> orderBy = null, bool descending = false, int page = 1, int pageSize = int.MaxValue)
        {
            List<KindFile.Entry> entries;
            lock (gate)
                entries = Load().Records.ToList();

            IEnumerable<StoredRecord<T>> records = entries
                .Where(r => folderId == null || r.FolderId == folderId)
                .Where(r => string.IsNullOrEmpty(searchText) || r.Json.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(ToRecord)
                .Where(r => where == null || where(r.Value));

            if (orderBy != null)
                records = descending ? records.OrderByDescending(orderBy) : records.OrderBy(orderBy);

            var skip = (int)Math.Min(int.MaxValue, (Math.Max(1, page) - 1L) * pageSize);
            return records.Skip(skip).Take(pageSize).ToList();
        }

        /// <summary>
        /// The values of every record of the kind that meet the condition.
        /// </summary>
        public List<T> All(Func<T, bool> where = null) => List(where: where).Select(r => r.Value).ToList();

        public bool Move(int id, int? folderId)
        {
            lock (gate)
            {
                var entry = Load().Records.FirstOrDefault(r => r.Id == id);
                if (entry == null)
                    return false;

                entry.FolderId = folderId;
                Write();
                return true;
            }
        }

        /// <summary>
        /// Copies the record into the folder; returns the copy's id, or null where there is no
        /// such record.
        /// </summary>
        public int? Copy(int id, int? folderId)
        {
            lock (gate)
            {
                var entries = Load();
                var entry = entries.Records.FirstOrDefault(r => r.Id == id);
                if (entry == null)
                    return null;

                var copy = new KindFile.Entry { Id = entries.NextId++, FolderId = folderId, Saved = DateTime.Now, Json = entry.Json };
                entries.Records.Add(copy);
                Write();
                return copy.Id;
            }
        }

        public bool Delete(int id)
        {
            lock (gate)
            {
                var removed = Load().Records.RemoveAll(r => r.Id == id) > 0;
                if (removed)
                    Write();
                return removed;
            }
        }

        private KindFile.Content Load() => kindFile.Load();

        private void Write() => kindFile.Write();

        private static StoredRecord<T> ToRecord(KindFile.Entry entry) => new StoredRecord<T>
        {
            Id = entry.Id,
            FolderId = entry.FolderId,
            Saved = entry.Saved,
            Value = JsonConvert.DeserializeObject<T>(entry.Json, ServerStore.JsonSettings)
        };
    }
}
