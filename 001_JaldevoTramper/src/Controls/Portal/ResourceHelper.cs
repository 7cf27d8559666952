using System.IO;
using System.Reflection;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ResourceHelper
    {
        /// <summary>
        /// The text of an embedded resource; empty when the assembly has no such resource.
        /// </summary>
        public static string Load(Assembly assembly, string name)
        {
            using var stream = assembly.GetManifestResourceStream(name);
            if (stream == null)
            {
                return string.Empty;
            }
            using var reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }
    }
}
