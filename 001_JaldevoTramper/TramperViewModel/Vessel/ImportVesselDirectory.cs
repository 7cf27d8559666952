using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// A folder to import vessels from, with the files it holds.
    /// </summary>
    public class ImportVesselDirectory
    {
        public ImportVesselDirectory(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public IEnumerable<string> FilePaths => Directory.Exists(Path) ? Directory.GetFiles(Path) : Enumerable.Empty<string>();
    }
}
