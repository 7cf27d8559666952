using System.Threading.Tasks;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// View model of the account export window. The account server is not rebuilt here, so there
    /// are no accounts to write: an export writes no file and ends unexported.
    /// </summary>
    public class ExportAccountVM
    {
        public bool IsBusy { get; private set; }

        public bool IsExporting { get; private set; }

        public bool IsExported { get; private set; }

        public bool IsCancelled { get; private set; }

        public async Task GenerateAccountExcel(string path, AccountTranslationType translationType)
        {
            IsBusy = IsExporting = true;
            IsExported = false;
            await Task.Yield();
            IsBusy = IsExporting = false;
        }

        public void CancelExport() => IsCancelled = true;
    }
}
