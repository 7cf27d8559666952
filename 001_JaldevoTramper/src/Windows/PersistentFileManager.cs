/*
 * Holds one shared, process-wide list. Add appends, duplicates included, and GetPersistentFiles
 * returns the live list, so calling Add while that list is being enumerated makes the enumeration
 * throw.
 */
using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The workbook files kept on this computer.
    /// </summary>
    public class PersistentFileManager
    {
        private readonly List<PersistentFile> files = new List<PersistentFile>();

        public static PersistentFileManager Instance { get; } = new PersistentFileManager();

        public IEnumerable<PersistentFile> GetPersistentFiles => files;

        public void Add(PersistentFile file) => files.Add(file);
    }
}
