using System.IO;
using System.Xml.Serialization;
using Jaldevo.Tramper.Types;

namespace TramperFileHub.Esd5.Archive
{
    /// <summary>
    /// Reads and writes the sheets of a workbook backup file.
    /// </summary>
    public static class Esd5ArchiveWriter
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Esd5Contents));

        public static Esd5Contents LoadContents(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (Esd5Contents)serializer.Deserialize(stream);
            }
        }

        public static void SaveContents(string path, Esd5Contents contents)
        {
            using (var stream = File.Create(path))
            {
                serializer.Serialize(stream, contents);
            }
        }
    }
}
