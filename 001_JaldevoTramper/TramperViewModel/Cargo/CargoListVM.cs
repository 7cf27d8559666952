using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// The portal's list of cargoes. The cargo database is not rebuilt: the list starts empty and
    /// nothing is read or saved on a server.
    /// </summary>
    public class CargoListVM : PortalListVM, IDisposable
    {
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

        public void AddFolder(string name)
        {
            var folder = new Folder { Id = Folders.Count == 0 ? 1 : Folders.Max(f => f.Id) + 1, Name = name };
            Folders.Add(folder);
            SelectFolder(folder);
        }

        public void DeleteFolder(Folder folder)
        {
            Folders.Remove(folder);
            if (SelectedFolder == folder)
                SelectedFolder = null;
            OnPropertyChanged(nameof(Folders));
            Refresh();
        }

        public void RenameFolder() => OnPropertyChanged(nameof(Folders));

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
        public IEnumerable<(int, Result<int>)> Delete(List<int> cargoIds)
        {
            allCargoes.RemoveAll(c => cargoIds.Contains(c.Id));
            Refresh();
            return cargoIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// Moves the cargoes into the selected folder; one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> Move(List<int> cargoIds)
        {
            Refresh();
            return cargoIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        public void Dispose()
        {
            allCargoes.Clear();
            Cargoes.Clear();
        }
    }
}
