/*
 * Exports every stored account to a quoted comma-separated text file. The accounts are loaded on a
 * pool thread, one row is built per account under a header row, and the text is then written as
 * UTF-8. The four flags report progress, and CancelExport is checked between rows.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// View model of the account export window: writes the stored accounts to a file, one row an
    /// account (comma-separated values, which spreadsheet programs open).
    /// </summary>
    public class ExportAccountVM
    {
        public bool IsBusy { get; private set; }

        public bool IsExporting { get; private set; }

        public bool IsExported { get; private set; }

        public bool IsCancelled { get; private set; }

        public async Task GenerateAccountExcel(string path, AccountTranslationType translationType)
        {
            // Set before the first await, so the view sees the export as busy while the accounts
            // load.
            IsBusy = IsExporting = true;
            IsExported = false;
            try
            {
                var accounts = await Task.Run(() => ServerStore.Records<AccountData>(AccountListVM.Kind).All());
                var text = new StringBuilder();
                text.AppendLine(Row("Name", "Abbreviation", "Country", "Business type", "Persons in charge"));
                foreach (var account in accounts)
                {
                    // Checked only between rows, after loading has finished. Returning here skips
                    // the write and leaves IsExported false, and the finally block still clears
                    // the busy flags.
                    if (IsCancelled)
                        return;
                    text.AppendLine(Row(account.name ?? account.Name, account.abbrName, account.Country ?? account.countryCode, account.BusinessType,
                        string.Join("; ", account.Pics.Select(pic => pic.Person))));
                }
                await Task.Run(() => File.WriteAllText(path, text.ToString(), Encoding.UTF8));
                IsExported = true;
            }
            finally
            {
                IsBusy = IsExporting = false;
            }
        }

        public void CancelExport() => IsCancelled = true;

        /// <summary>
        /// Every field is quoted and its inner quotes are doubled, so commas and quotes survive:
        /// a"b,c becomes "a""b,c". A null value becomes an empty quoted field.
        /// </summary>
        private static string Row(params string[] values) => string.Join(",", values.Select(value => "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\""));
    }
}
