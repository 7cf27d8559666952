// Part of the stand-in for the program's server (see ServerStore.cs): the file of one kind's
// records, shared by every view of that kind, whatever type its callers read the records as.
using System.Collections.Generic;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    internal class KindFile
    {
        private readonly string path;
        private Content content;

        internal KindFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The records as the file holds them; read once, then kept. Callers lock this object.
        /// </summary>
        internal Content Load() => content ?? (content = ServerStore.ReadFile<Content>(path));

        internal void Write() => ServerStore.WriteFile(path, content);

        internal class Content
        {
            public int NextId { get; set; } = 1;

            public List<Entry> Records { get; set; } = new List<Entry>();
        }

        internal class Entry
        {
            public int Id { get; set; }

            public int? FolderId { get; set; }

            public System.DateTime Saved { get; set; }

            public string Json { get; set; }
        }
    }
}
