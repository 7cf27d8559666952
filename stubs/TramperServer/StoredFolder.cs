// Part of the stand-in for the program's server (see ServerStore.cs): a folder of one kind's list.
using System.Collections.Generic;

namespace Jaldevo.Tramper.Stubs.TramperServer
{
    public class StoredFolder
    {
        public int Id { get; set; }

        public int? ParentId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The users the folder is shared with.
        /// </summary>
        public List<string> SharedWith { get; set; } = new List<string>();
    }
}
