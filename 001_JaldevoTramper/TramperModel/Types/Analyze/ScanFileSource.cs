using System.IO;

namespace Jaldevo.Tramper.Types.Analyze
{
    /// <summary>
    /// The file to scan: a file of this computer or an attachment's content.
    /// </summary>
    public class ScanFileSource
    {
        public ScanFileSource(string filePath)
        {
            FilePath = filePath;
            FileName = Path.GetFileName(filePath);
        }

        public ScanFileSource(string fileName, byte[] content, string mimeType)
        {
            FileName = fileName;
            Content = content;
            MimeType = mimeType;
        }

        public string FilePath { get; }

        public string FileName { get; }

        public byte[] Content { get; }

        public string MimeType { get; }
    }
}
