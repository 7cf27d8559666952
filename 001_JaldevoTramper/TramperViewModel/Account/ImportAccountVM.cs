using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// View model of the account import window. The account server is not rebuilt here: the file's
    /// contacts are read and counted, and each one is skipped, since there is nowhere to save it.
    /// </summary>
    public class ImportAccountVM
    {
        public Folder ImportFolder { get; private set; }

        public int SuccessCount { get; private set; }

        public int UpdateCount { get; private set; }

        public int SkipCount { get; private set; }

        public int FailCount { get; private set; }

        public bool? IsManualClose { get; set; }

        private bool isFinished;

        public void SetImportFolder(Folder folder) => ImportFolder = folder;

        public async Task Import(string path, AccountTranslationType translationType)
        {
            var text = await Task.Run(() => File.ReadAllText(path));
            var document = XDocument.Parse(text);
            SkipCount = document.Root?.Elements().Count() ?? 0;
            isFinished = true;
        }

        public bool HasResult() => isFinished;

        public void Close() => IsManualClose = true;
    }
}
