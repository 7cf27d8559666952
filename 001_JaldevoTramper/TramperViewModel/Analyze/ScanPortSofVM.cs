using System;
using System.IO;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Analyze;

namespace Jaldevo.Tramper.ViewModel.Analyze
{
    /// <summary>
    /// View model of the port SOF scan window. The scan server is not rebuilt here: the file is
    /// held as an attachment and opened locally, the dates entered are kept, and no scan result
    /// arrives.
    /// </summary>
    public class ScanPortSofVM
    {
        public ScanPortSofVM(ScanFileSource fileSource, IPortItem portItem)
        {
            PortItem = portItem;
            Attachment = new Attachment
            {
                Name = fileSource.FileName,
                File = fileSource.Content ?? File.ReadAllBytes(fileSource.FilePath),
                MimeType = fileSource.MimeType,
            };
        }

        public IPortItem PortItem { get; }

        public Attachment Attachment { get; }

        public AnalyzePortSofResult Result { get; private set; }

        public DateTime? ArrivalAtAnchorage { get; set; }

        public DateTime? NorTendered { get; set; }

        public DateTime? Completed { get; set; }

        public Task InitializeAsync() => Task.CompletedTask;

        public void StartMonitoring()
        {
        }

        /// <summary>
        /// Writes the file into the temporary folder and gives its path.
        /// </summary>
        public async Task<string> OpenFileAsync()
        {
            var path = Path.Combine(Path.GetTempPath(), Attachment.FileName);
            using (var stream = File.Create(path))
            {
                await stream.WriteAsync(Attachment.File, 0, Attachment.File.Length);
            }
            return path;
        }
    }
}
