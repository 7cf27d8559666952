using Jaldevo.Tramper.Types;

namespace TramperFileHub.Esd5.Archive
{
    /// <summary>
    /// Reads and writes the sheets of a workbook file or backup (see <see cref="Esd5Contents" />).
    /// </summary>
    public static class Esd5ArchiveWriter
    {
        public static Esd5Contents LoadContents(string path) => Esd5Contents.Load(path);

        public static void SaveContents(string path, Esd5Contents contents) => contents.Save(path);
    }
}
