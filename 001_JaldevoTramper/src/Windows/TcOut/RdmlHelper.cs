using Jaldevo.App.Data;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public static class RdmlHelper
    {
        /// <summary>
        /// Reads the route file as <see cref="RdmlReader.Read" /> does.
        /// </summary>
        public static RdmlData Load(string path, bool mustExist) => RdmlReader.Read(path, mustExist);
    }
}
