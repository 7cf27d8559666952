using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// View model of the account import window: each contact of the XML file (an element of its
    /// root, named by its Name attribute or element) is saved in the store, in the chosen folder.
    /// A contact whose name the folder already holds updates that account; one without a name is
    /// skipped.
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
            var store = ServerStore.Records<AccountData>(AccountListVM.Kind);
            var folderId = ImportFolder?.Id;
            foreach (var contact in document.Root?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var name = Value(contact, "Name");
                if (string.IsNullOrWhiteSpace(name))
                {
                    SkipCount++;
                    continue;
                }

                try
                {
                    var existing = store.List(folderId, where: a => string.Equals(a.name ?? a.Name, name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    var account = existing?.Value ?? new AccountData { name = name, Name = name };
                    account.Country = Value(contact, "Country") ?? account.Country;
                    account.BusinessType = Value(contact, "BusinessType") ?? account.BusinessType;
                    account.accountId = account.Id = existing?.Id ?? store.NextId;
                    store.Save(account, account.Id, folderId);
                    if (existing == null)
                        SuccessCount++;
                    else
                        UpdateCount++;
                }
                catch (Exception)
                {
                    FailCount++;
                }
            }
            isFinished = true;
        }

        public bool HasResult() => isFinished;

        public void Close() => IsManualClose = true;

        /// <summary>
        /// The contact's attribute or child element of the name (any case).
        /// </summary>
        private static string Value(XElement contact, string name) =>
            contact.Attributes().FirstOrDefault(a => string.Equals(a.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))?.Value
            ?? contact.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))?.Value;
    }
}
