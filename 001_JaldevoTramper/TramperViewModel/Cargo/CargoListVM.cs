using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// The portal's list of cargoes (the store's "Cargo" records) and their folders.
    /// </summary>
    public class CargoListVM : PortalListVM, IDisposable
    {
        /// <summary>
        /// The kind under which the store keeps the cargoes and their folders.
        /// </summary>
        public const string Kind = "Cargo";

        private readonly List<CargoItem> allCargoes = new List<CargoItem>();
        private int pageNumber = 1;
        private int fetchCount = 100;

        public ObservableCollection<CargoItem> Cargoes { get; } = new ObservableCollection<CargoItem>();

        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        /// <summary>
        /// The folder whose cargoes the list shows; null for the search.
        /// </summary>
        public Folder SelectedFolder { get; private set; }

        public string CargoName { get; private set; }

        public CargoOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; }

        public int PageNumber
        {
            get => pageNumber;
            set
            {
                pageNumber = Math.Max(1, value);
                OnPropertyChanged(nameof(PageNumber));
                Refresh();
            }
        }

        public int FetchCount
        {
            get => fetchCount;
            set
            {
                fetchCount = Math.Max(1, value);
                OnPropertyChanged(nameof(FetchCount));
                Refresh();
            }
        }

        /// <summary>
        /// Shows the page of the cargoes that match the name, in the order that is set.
        /// </summary>
        public void Refresh()
        {
            LoadFolders();
            allCargoes.Clear();
            allCargoes.AddRange(ServerStore.Records<CargoData>(Kind).List(SelectedFolder?.Id)
                .Select(r => new CargoItem { Id = r.Id, Name = r.Value.Name }));

            IEnumerable<CargoItem> items = allCargoes.Where(c => string.IsNullOrEmpty(CargoName)
                || (c.Name ?? string.Empty).IndexOf(CargoName, StringComparison.OrdinalIgnoreCase) >= 0);

            items = OrderDirection == OrderDirection.Descending
                ? items.OrderByDescending(c => c.Name)
                : items.OrderBy(c => c.Name);

            Cargoes.Clear();
            foreach (var item in items.Skip((pageNumber - 1) * fetchCount).Take(fetchCount))
                Cargoes.Add(item);
        }

        /// <summary>
        /// Shows one more page of cargoes.
        /// </summary>
        public void Update()
        {
            fetchCount += 100;
            OnPropertyChanged(nameof(FetchCount));
            Refresh();
        }

        /// <summary>
        /// Shows the cargoes of the folder; no folder keeps the one selected, and a new, empty
        /// folder clears the search.
        /// </summary>
        public void SelectFolder(Folder folder = null)
        {
            if (folder != null)
            {
                SelectedFolder = folder.Name == null && folder.Id == 0 ? null : folder;
                CargoName = null;
                OnPropertyChanged(string.Empty);
            }

            pageNumber = 1;
            Refresh();
        }

        /// <summary>
        /// Makes the folder in the store and shows it.
        /// </summary>
        public void AddFolder(string name)
        {
            var folder = ToFolder(ServerStore.Folders(Kind).Create(name));
            LoadFolders();
            SelectFolder(folder);
        }

        /// <summary>
        /// Deletes the folder, with the folders under it, from the store.
        /// </summary>
        public void DeleteFolder(Folder folder)
        {
            ServerStore.Folders(Kind).Delete(folder.Id);
            if (SelectedFolder?.Id == folder.Id)
                SelectedFolder = null;
            OnPropertyChanged(nameof(Folders));
            Refresh();
        }

        /// <summary>
        /// Keeps the name the selected folder was given in the tree.
        /// </summary>
        public void RenameFolder()
        {
            if (SelectedFolder != null)
                ServerStore.Folders(Kind).Rename(SelectedFolder.Id, SelectedFolder.Name);
            OnPropertyChanged(nameof(Folders));
            Refresh();
        }

        private void LoadFolders()
        {
            var folders = ServerStore.Folders(Kind).List().Select(ToFolder).ToList();
            Folders.Clear();
            foreach (var folder in folders)
                Folders.Add(folder);
            if (SelectedFolder != null)
                SelectedFolder = folders.FirstOrDefault(f => f.Id == SelectedFolder.Id) ?? SelectedFolder;
        }

        public void SortBy(CargoOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            Refresh();
        }

        public void EditCargoName(string name)
        {
            if (CargoName == name) return;

            CargoName = name;
            OnPropertyChanged(nameof(CargoName));
            pageNumber = 1;
            Refresh();
        }

        /// <summary>
        /// Deletes the cargoes; one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> Delete(List<int> cargoIds) =>
            Results(cargoIds, id => ServerStore.Records<CargoData>(Kind).Delete(id));

        /// <summary>
        /// Moves the cargoes into the folder they were dropped on (the selected one where none
        /// was); one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> Move(List<int> cargoIds) =>
            Results(cargoIds, id => ServerStore.Records<CargoData>(Kind).Move(id, DropFolderId ?? SelectedFolder?.Id));

        /// <summary>
        /// Runs the change on each cargo and lists the cargoes again; a cargo the store does not
        /// hold gets an error.
        /// </summary>
        private IEnumerable<(int, Result<int>)> Results(List<int> cargoIds, Func<int, bool> change)
        {
            var results = cargoIds.Distinct()
                .Select(id => (id, change(id) ? new Result<int>(id) : new Result<int>(string.Format("Cargo {0} was not found.", id))))
                .ToList();
            Refresh();
            return results;
        }

        public void Dispose()
        {
            allCargoes.Clear();
            Cargoes.Clear();
        }
    }
}
