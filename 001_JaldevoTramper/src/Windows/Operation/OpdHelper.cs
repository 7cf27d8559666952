/*
 * Loads and saves OpdContents as XML through one shared serializer.
 */
using System.IO;
using System.Xml.Serialization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Reads and writes the backup file of an operation workbook.
    /// </summary>
    public static class OpdHelper
    {
        /// <summary>
        /// Built once and reused for every load and save.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(OpdContents));

        public static OpdContents LoadContents(string path)
        {
            // A missing file throws, and so does XML that does not match OpdContents.
            using (var stream = File.OpenRead(path))
            {
                return (OpdContents)serializer.Deserialize(stream);
            }
        }

        public static void SaveContents(string path, OpdContents contents)
        {
            // File.Create overwrites an existing file, and the stream closes even when serializing
            // throws.
            using (var stream = File.Create(path))
            {
                serializer.Serialize(stream, contents);
            }
        }
    }
}
