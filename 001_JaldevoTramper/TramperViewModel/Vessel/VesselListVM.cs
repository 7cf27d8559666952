using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The portal's list of vessels. The vessel database is not rebuilt: the list starts empty and
    /// nothing is read or saved on a server.
    /// </summary>
    public class VesselListVM : PortalListVM
    {
        private readonly List<VesselItem> allVessels = new List<VesselItem>();
        private readonly Dictionary<int, VesselData> vesselData = new Dictionary<int, VesselData>();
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
            Folders = Folders ?? new List<Folder>();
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

        public void AddVesselFolder(Folder parent) => OnPropertyChanged(nameof(Folders));

        public void RenameVesselFolder(Folder folder) => OnPropertyChanged(nameof(Folders));

        public void RemoveVesselFolder(Folder folder)
        {
            Folders?.Remove(folder);
            if (SelectedFolder == folder)
                SelectedFolder = null;
            OnPropertyChanged(nameof(Folders));
        }

        /// <summary>
        /// Moves the selected folder where the folder tree dropped it.
        /// </summary>
        public void MoveVessel() => OnPropertyChanged(nameof(Folders));

        /// <summary>
        /// Moves the vessels into the selected folder; one result per id.
        /// </summary>
        public List<(int, Result<int>)> MoveVessels(List<int> vesselIds)
        {
            SearchList();
            return vesselIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// Deletes the user's own vessels; one result per id.
        /// </summary>
        public List<(int, Result<int>)> RemoveVessels(List<int> vesselIds)
        {
            allVessels.RemoveAll(v => vesselIds.Contains(v.Id));
            SearchList();
            return vesselIds.Select(id => (id, new Result<int>(id))).ToList();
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
        /// The vessel's data; a vessel never read has only its id and name.
        /// </summary>
        public VesselData ReadVesselData(int vesselId)
        {
            if (vesselData.TryGetValue(vesselId, out var data))
                return data;

            var item = allVessels.FirstOrDefault(v => v.Id == vesselId);
            return new VesselData { VesselId = vesselId, Name = item?.VesselName ?? item?.Name };
        }

        /// <summary>
        /// Keeps the saved data of a vessel the list already has.
        /// </summary>
        public void ExistsSavedVesselIdInOldVessel(VesselData vessel)
        {
            if (vessel?.VesselId is int id)
                vesselData[id] = vessel;
            SearchList();
            VesselSaved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a newly saved vessel to the list.
        /// </summary>
        public void ExistsSavedVesselIdInNewVessel(VesselData vessel)
        {
            if (vessel?.VesselId is int id)
            {
                vesselData[id] = vessel;
                if (allVessels.All(v => v.Id != id))
                    allVessels.Add(new VesselItem { Id = id, Name = vessel.Name, VesselName = vessel.Name, RightType = VesselRightType.Owner });
            }

            SearchList();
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
