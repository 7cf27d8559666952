using System.IO;

namespace Jaldevo.Tramper.Windows.Estimation;

internal static class IoHelper
{
    /// <summary>
    /// The path <paramref name="path" /> (written with a leading separator) under <paramref name="basePath" />.
    /// </summary>
    public static string FilterPath(string basePath, string path)
    {
        return Path.Combine(basePath, path.TrimStart('\\', '/'));
    }
}
