using System.Diagnostics;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Reads the build version of a program file from its file version.
    /// </summary>
    public class BuildVersionReader
    {
        public void Initialize()
        {
        }

        public string ReadVersion(string path) => FileVersionInfo.GetVersionInfo(path).FileVersion;
    }
}
