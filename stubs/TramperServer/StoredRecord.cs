// Part of the stand-in for the program's server (see ServerStore.cs): one record as the store
// hands it out, a copy of what was saved.
using System;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    public class StoredRecord<T> where T : class
    {
        public int Id { get; set; }

        public int? FolderId { get; set; }

        public DateTime Saved { get; set; }

        public T Value { get; set; }
    }
}
