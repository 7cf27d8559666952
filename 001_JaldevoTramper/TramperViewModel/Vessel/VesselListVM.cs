using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The portal's list of vessels: the vessels (kind "VesselData") and their folders (kind
    /// "Vessel") kept in the server store.
    /// </summary>
    public class VesselListVM : PortalListVM
    {
        /// <summary>
        /// The store kind of the vessels (the model class's name) and of their folders.
        /// </summary>
        public const string VesselKind = nameof(VesselData), FolderKind = "Vessel";

        private static RecordStore<VesselData> Store => ServerStore.Records<VesselData>(VesselKind);

        private static FolderStore FolderStore => ServerStore.Folders(FolderKind);

        private readonly List<VesselItem> allVessels = new List<VesselItem>();
        private int pageNumber = 1;
        private int fetchCount = 100;

        public ObservableCollection<VesselData> SelectedVesselDataSource { get; } = new ObservableCollection<VesselData>();

        /// <summary>
        /// The vessels the user has chosen for the list.
        /// </summary>
        public IEnumerable<VesselData> GetSelectedVesselDataSource() => SelectedVesselDataSource;

        public ObservableCollection<VesselItem> Items { get; } = new ObservableCollection<VesselItem>();

        /// <summary>
        /// The vessel folders; null until the list is first refreshed.
        /// </summary>
        public List<Folder> Folders { get; private set; }

        public VesselRootFolders RootFolders { get; } = new VesselRootFolders();

        /// <summary>
        /// The folder whose vessels the list shows; null is the root, where no vessel is made.
        /// </summary>
        public Folder SelectedFolder { get; private set; }

        /// <summary>
        /// All folders, each after its parent, as the folder tree lists them.
        /// </summary>
        public ObservableCollection<Folder> FolderPool { get; } = new ObservableCollection<Folder>();

        public int? SelectedFolderId => SelectedFolder?.Id;

        public VesselOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; }

        public string SearchVesselName { get => searchVesselName; set => SetCondition(ref searchVesselName, value, nameof(SearchVesselName)); }
        private string searchVesselName;

        public string SearchFlag { get => searchFlag; set => SetCondition(ref searchFlag, value, nameof(SearchFlag)); }
        private string searchFlag;

        public string SearchAccountName { get => searchAccountName; set => SetCondition(ref searchAccountName, value, nameof(SearchAccountName)); }
        private string searchAccountName;

        public double? SearchMinDwt { get => searchMinDwt; set => SetCondition(ref searchMinDwt, value, nameof(SearchMinDwt)); }
        private double? searchMinDwt;

        public double? SearchMaxDwt { get => searchMaxDwt; set => SetCondition(ref searchMaxDwt, value, nameof(SearchMaxDwt)); }
        private double? searchMaxDwt;

        public int? SearchMinBuilt { get => searchMinBuilt; set => SetCondition(ref searchMinBuilt, value, nameof(SearchMinBuilt)); }
        private int? searchMinBuilt;

        public int? SearchMaxBuilt { get => searchMaxBuilt; set => SetCondition(ref searchMaxBuilt, value, nameof(SearchMaxBuilt)); }
        private int? searchMaxBuilt;

        /// <summary>
        /// True lists only vessels with performance data; null does not filter.
        /// </summary>
        public bool? SearchVesselPerformance { get => searchVesselPerformance; set => SetCondition(ref searchVesselPerformance, value, nameof(SearchVesselPerformance)); }
        private bool? searchVesselPerformance;

        public int PageNumber
        {
            get => pageNumber;
            set
            {
                pageNumber = Math.Max(1, value);
                OnPropertyChanged(nameof(PageNumber));
                SearchList();
            }
        }

        public int FetchCount
        {
            get => fetchCount;
            set
            {
                fetchCount = Math.Max(1, value);
                OnPropertyChanged(nameof(FetchCount));
                SearchList();
            }
        }

        /// <summary>
        /// Loads the folders and shows the vessels.
        /// </summary>
        public void Refresh()
        {
            var selectedId = SelectedFolder?.Id;
            var stored = StoredFolders();

            var folders = stored.ToDictionary(f => f.Id, f => new Folder { Id = f.Id, Name = f.Name });
            foreach (var f in stored.Where(f => f.ParentId != null && folders.ContainsKey(f.ParentId.Value)))
                folders[f.ParentId.Value].SubFolders.Add(folders[f.Id]);
            Folders = stored.Where(f => f.ParentId == null || !folders.ContainsKey(f.ParentId.Value)).Select(f => folders[f.Id]).ToList();

            FolderPool.Clear();
            void AddToPool(Folder folder)
            {
                FolderPool.Add(folder);
                folder.SubFolders.ForEach(AddToPool);
            }
            Folders.ForEach(AddToPool);

            SelectedFolder = selectedId != null && folders.TryGetValue(selectedId.Value, out var selected) ? selected : FolderPool.FirstOrDefault();
            OnPropertyChanged(nameof(Folders));
            OnPropertyChanged(nameof(SelectedFolder));
            LoadVessels();
        }

        /// <summary>
        /// The folders of the vessel database, in the order they were made. A user's vessel
        /// database always has a folder to make vessels in: the first is made where there is none.
        /// </summary>
        private static List<StoredFolder> StoredFolders()
        {
            var stored = FolderStore.List();
            if (stored.Count == 0)
                stored.Add(FolderStore.Create("Vessels"));
            return stored;
        }

        /// <summary>
        /// Shows the vessels of the folder chosen in the folder tree.
        /// </summary>
        public void SelectFolder(int? folderId)
        {
            SelectedFolder = FolderPool.FirstOrDefault(f => f.Id == folderId);
            OnPropertyChanged(nameof(SelectedFolder));
            LoadVessels();
        }

        /// <summary>
        /// Reads the selected folder's vessels from the store and shows them.
        /// </summary>
        private void LoadVessels()
        {
            allVessels.Clear();
            foreach (var record in Store.List(SelectedFolderId))
                allVessels.Add(VesselItem.FromStored(record.Id, record.Value));
            SearchList();
        }

        /// <summary>
        /// Shows the page of the vessels that match the search, in the order that is set.
        /// </summary>
        public void SearchList()
        {
            IEnumerable<VesselItem> items = allVessels;
            if (!string.IsNullOrEmpty(searchVesselName))
                items = items.Where(v => (v.VesselName ?? v.Name ?? string.Empty).IndexOf(searchVesselName, StringComparison.OrdinalIgnoreCase) >= 0);
            if (searchMinDwt.HasValue)
                items = items.Where(v => v.Dwt >= searchMinDwt.Value);
            if (searchMaxDwt.HasValue)
                items = items.Where(v => v.Dwt <= searchMaxDwt.Value);
            if (!string.IsNullOrEmpty(searchFlag))
                items = items.Where(v => (v.Flag ?? string.Empty).IndexOf(searchFlag, StringComparison.OrdinalIgnoreCase) >= 0);
            if (searchMinBuilt.HasValue)
                items = items.Where(v => v.Built >= searchMinBuilt.Value);
            if (searchMaxBuilt.HasValue)
                items = items.Where(v => v.Built <= searchMaxBuilt.Value);
            if (!string.IsNullOrEmpty(searchAccountName))
                items = items.Where(v => (v.Owner ?? string.Empty).IndexOf(searchAccountName, StringComparison.OrdinalIgnoreCase) >= 0);
            if (searchVesselPerformance == true)
                items = items.Where(v => v.IsExistVesselPerformance);

            Func<VesselItem, object> key = OrderField switch
            {
                VesselOrderField.Dwt => v => v.Dwt,
                VesselOrderField.Built => v => v.Built,
                VesselOrderField.Flag => v => v.Flag,
                VesselOrderField.Owner => v => v.Owner,
                VesselOrderField.RightType => v => v.RightType,
                VesselOrderField.Draft => v => v.Draft,
                VesselOrderField.Grt => v => v.Grt,
                VesselOrderField.Creator => v => v.Creator,
                _ => v => v.VesselName ?? v.Name,
            };
            items = OrderDirection == OrderDirection.Descending ? items.OrderByDescending(key) : items.OrderBy(key);

            Items.Clear();
            foreach (var item in items.Skip((pageNumber - 1) * fetchCount).Take(fetchCount))
                Items.Add(item);
        }

        /// <summary>
        /// Clears the search conditions and shows the selected folder's vessels.
        /// </summary>
        public void ResetQuery(object query)
        {
            searchVesselName = searchFlag = searchAccountName = null;
            searchMinDwt = searchMaxDwt = null;
            searchMinBuilt = searchMaxBuilt = null;
            searchVesselPerformance = null;
            pageNumber = 1;
            OnPropertyChanged(string.Empty);
            SearchList();
        }

        public override void ClearSearchOption() => ResetQuery(null);

        public void OrderList(VesselOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            SearchList();
        }

        /// <summary>
        /// Shows one more page of vessels.
        /// </summary>
        public void ShowMoreList()
        {
            fetchCount += 100;
            OnPropertyChanged(nameof(FetchCount));
            SearchList();
        }

        /// <summary>
        /// Makes a new folder in <paramref name="parent" /> (at the top for none) and selects it.
        /// </summary>
        public void AddVesselFolder(Folder parent)
        {
            SelectedFolder = new Folder { Id = FolderStore.Create("New Folder", parent?.Id).Id };
            Refresh();
        }

        /// <summary>
        /// Keeps the folder's name, as edited in the tree, in the store.
        /// </summary>
        public void RenameVesselFolder(Folder folder)
        {
            if (folder != null)
                FolderStore.Rename(folder.Id, folder.Name);
            Refresh();
        }

        /// <summary>
        /// Deletes the folder, the folders in it and their vessels.
        /// </summary>
        public void RemoveVesselFolder(Folder folder)
        {
            if (folder != null)
                foreach (var id in FolderStore.Delete(folder.Id))
                    Store.List(id).ForEach(r => Store.Delete(r.Id));
            if (SelectedFolder?.Id == folder?.Id)
                SelectedFolder = null;
            Refresh();
        }

        /// <summary>
        /// Moves the selected folder into the folder the tree dropped it on (to the top for none).
        /// </summary>
        public void MoveVessel(int? parentFolderId = null)
        {
            if (SelectedFolder != null && SelectedFolder.Id != parentFolderId)
                FolderStore.Move(SelectedFolder.Id, parentFolderId);
            Refresh();
        }

        /// <summary>
        /// Moves the vessels into the folder they were dropped on (the selected one where none
        /// was); one result per id.
        /// </summary>
        public List<(int, Result<int>)> MoveVessels(List<int> vesselIds)
        {
            var results = vesselIds.Select(id => (id, Store.Move(id, DropFolderId ?? SelectedFolderId) ? new Result<int>(id) : new Result<int>(string.Format("Vessel {0} is not in the vessel database.", id)))).ToList();
            LoadVessels();
            return results;
        }

        /// <summary>
        /// Deletes the user's own vessels; one result per id.
        /// </summary>
        public List<(int, Result<int>)> RemoveVessels(List<int> vesselIds)
        {
            var results = vesselIds.Select(id => (id, Store.Delete(id) ? new Result<int>(id) : new Result<int>(string.Format("Vessel {0} is not in the vessel database.", id)))).ToList();
            LoadVessels();
            return results;
        }

        /// <summary>
        /// Removes the vessels shared from other users' databases from the list.
        /// </summary>
        public void RemoveVesselDatabase(List<int> vesselIds)
        {
            allVessels.RemoveAll(v => vesselIds.Contains(v.Id));
            SearchList();
        }

        /// <summary>
        /// The vessel's data as stored; a vessel the store does not hold has only its id.
        /// </summary>
        public VesselData ReadVesselData(int vesselId) => ReadStoredVessel(vesselId) ?? new VesselData { VesselId = vesselId };

        /// <summary>
        /// The vessel of the id from the store, or null.
        /// </summary>
        public static VesselData ReadStoredVessel(int vesselId) => WithId(Store.Get(vesselId), vesselId);

        /// <summary>
        /// The stored vessel with the id it is kept under.
        /// </summary>
        private static VesselData WithId(VesselData vessel, int vesselId)
        {
            if (vessel != null)
                vessel.VesselId = vessel.Id = vesselId;
            return vessel;
        }

        /// <summary>
        /// The ids of the stored vessels of the folder.
        /// </summary>
        public static List<int> ReadStoredVesselIds(int folderId) => Store.List(folderId).Select(r => r.Id).ToList();

        /// <summary>
        /// All stored vessels, each with its id.
        /// </summary>
        public static List<VesselData> ReadStoredVessels() => Store.List().Select(r => WithId(r.Value, r.Id)).ToList();

        /// <summary>
        /// How a vessel file (export and import) writes the vessel: its JSON.
        /// </summary>
        public static Newtonsoft.Json.JsonSerializerSettings VesselFileSettings { get; } = new Newtonsoft.Json.JsonSerializerSettings
        {
            TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Auto,
            Formatting = Newtonsoft.Json.Formatting.Indented,
        };

        /// <summary>
        /// Stores the vessel in the folder (its own folder for a stored one); a new vessel gets its
        /// id, and one given no folder (as the vessel dialog opened outside the list saves it) goes
        /// into the database's first folder, where the list shows it.
        /// </summary>
        public static int StoreVessel(VesselData vessel, int? folderId = null)
        {
            var isNew = !(vessel.VesselId is int known && Store.Contains(known));
            var id = isNew ? Store.NextId : vessel.VesselId.Value;
            vessel.VesselId = vessel.Id = id;
            return Store.Save(vessel, id, folderId ?? (isNew ? StoredFolders()[0].Id : (int?)null));
        }

        /// <summary>
        /// Keeps the saved data of a vessel the list already has.
        /// </summary>
        public void ExistsSavedVesselIdInOldVessel(VesselData vessel)
        {
            StoreVessel(vessel);
            LoadVessels();
            VesselSaved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stores a newly saved vessel in the selected folder, which gives it its id, and lists it.
        /// </summary>
        public void ExistsSavedVesselIdInNewVessel(VesselData vessel)
        {
            StoreVessel(vessel, vessel.VesselId != null && Store.Contains(vessel.VesselId.Value) ? null : SelectedFolderId);
            LoadVessels();
            VesselSaved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the carrier hub settings of the list's vessels; the carrier hub is not rebuilt, so
        /// there is nothing to save.
        /// </summary>
        public void UpdateVesselCarrierHubConfigs()
        {
        }

        private void SetCondition<T>(ref T field, T value, string propertyName)
        {
            field = value;
            OnPropertyChanged(propertyName);
            pageNumber = 1;
            SearchList();
        }

        /// <summary>
        /// Loads the vessels, as a refresh does; <paramref name="isSelectMode" /> tells whether
        /// they are shown to choose one.
        /// </summary>
        public void Load(bool isSelectMode) => Refresh();

        /// <summary>
        /// Raised after a vessel of the list has been saved.
        /// </summary>
        public event EventHandler VesselSaved;
    }
}
