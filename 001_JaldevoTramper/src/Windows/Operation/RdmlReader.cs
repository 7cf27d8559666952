using System.IO;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class RdmlReader
    {
        /// <summary>
        /// Reads a distance file. The route data holds nothing that is read from it, so a file
        /// that is there gives empty route data.
        /// </summary>
        public static RdmlData Read(string filePath, bool mustExist)
        {
            if (mustExist && !File.Exists(filePath))
                throw new FileNotFoundException(null, filePath);

            return new RdmlData();
        }
    }
}
