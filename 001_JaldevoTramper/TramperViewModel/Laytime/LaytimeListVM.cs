using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of a laytime control: the voyage sheet whose ports' laytimes it shows, the port
    /// selected and the charter party side it is for.
    /// </summary>
    public class LaytimeListVM : ObservableData
    {
        private VoyagePortItem selectedPort;
        private bool isModified;

        public VoyageSheet VoyageSheet { get; private set; }

        public string OwnerVoyageNo { get; private set; }

        public PersonalInfo PersonalInfo { get; private set; }

        /// <summary>
        /// Null for a voyage; the side of a time charter otherwise.
        /// </summary>
        public CharterPartyType? CharterPartyType { get; private set; }

        public bool IsFreightSoaMode { get; private set; }

        public VoyagePortItem SelectedPort { get => selectedPort; private set => SetField(ref selectedPort, value); }

        public bool IsModified { get => isModified; set => SetField(ref isModified, value); }

        public void SetOwnerVoyageNo(string ownerVoyageNo) => OwnerVoyageNo = ownerVoyageNo;

        public void SetVoyageSheet(VoyageSheet voyageSheet)
        {
            VoyageSheet = voyageSheet;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        /// <summary>
        /// Selects the port and makes its estimation and operation laytimes; the one of the port's
        /// laytime mode becomes the current one.
        /// </summary>
        public void SelectPort(Port port)
        {
            SelectedPort = VoyageSheet?.PortSection.Ports.GetByPort(port);
            SelectedPortKey = VoyageSheet?.PortItems.IndexOf(SelectedPort) ?? -1;
            estimation = new LaytimeEstimationVM { Port = SelectedPort, ViewDatas = VoyageSheet };
            operation = new LaytimeOperationVM { Port = SelectedPort, SelectedPortKey = SelectedPortKey, Operation = new VoyageItem { Voyage = VoyageSheet } };
            SelectMode(SelectedPort?.Laytime?.Mode ?? LaytimeMode.Estimation);
        }

        /// <summary>
        /// The page shown: the estimation laytime for <see cref="LaytimeMode.Estimation" />, else the
        /// operation laytime, becomes the current and selected laytime.
        /// </summary>
        public void SelectMode(LaytimeMode mode)
        {
            CurrentLaytime = mode == LaytimeMode.Estimation ? estimation : (ILaytimeVM)operation;
            SelectedLaytime = CurrentLaytime;
        }

        public void SetPersonalInfo(PersonalInfo personalInfo) => PersonalInfo = personalInfo;

        public void SetCharterPartyType(CharterPartyType? charterPartyType) => CharterPartyType = charterPartyType;

        public void SetIsFreightSoaMode(bool isFreightSoaMode) => IsFreightSoaMode = isFreightSoaMode;

        private ILaytimeVM selectedLaytime;
        private ILaytimeVM currentLaytime;
        private LaytimeEstimationVM estimation;
        private LaytimeOperationVM operation;
        private int selectedPortKey;

        /// <summary>
        /// The sheet of the tab shown.
        /// </summary>
        public VoyageSheet SelectedTab => VoyageSheet;

        /// <summary>
        /// The position, in the voyage's ports, of the port selected.
        /// </summary>
        public int SelectedPortKey { get => selectedPortKey; set => SetField(ref selectedPortKey, value); }

        /// <summary>
        /// The laytime chosen in the port tree.
        /// </summary>
        public ILaytimeVM SelectedLaytime { get => selectedLaytime; set => SetField(ref selectedLaytime, value); }

        /// <summary>
        /// The laytime the tab shows.
        /// </summary>
        public ILaytimeVM CurrentLaytime { get => currentLaytime; set => SetField(ref currentLaytime, value); }

        public void Refresh() => OnPropertyChanged(string.Empty);

        /// <summary>
        /// Gives the port at <paramref name="portKey" /> the laytime of the port item
        /// <paramref name="model" /> dropped on it.
        /// </summary>
        public void CopyListItem(object model, int portKey)
        {
            if (model is VoyagePortItem source && VoyageSheet != null && portKey >= 0 && portKey < VoyageSheet.PortItems.Count)
            {
                var target = VoyageSheet.PortItems[portKey];
                target.Laytime = new PortLaytime { PortId = target.Laytime?.PortId, Group = source.Laytime?.Group, Condition = source.Laytime?.Condition ?? new LaytimeCondition(), Total = source.Laytime?.Total ?? 0 };
                IsModified = true;
            }
        }

        /// <summary>
        /// Whether the laytime view <paramref name="view" /> may be left; nothing here marks a
        /// laytime invalid, so it always may.
        /// </summary>
        public static bool Validate(object view, bool showMessage) => true;

        /// <summary>
        /// The edits are made on the voyage sheet itself; saving marks them kept.
        /// </summary>
        public void SaveToVoyageSheet() => IsModified = false;

        /// <summary>
        /// Gives each port of this sheet the laytime of the same port in the source's sheet; unless
        /// <paramref name="isOverwriteCreatedDates" />, the ports keep their own created dates.
        /// </summary>
        public void Copy(LaytimeListVM source, bool isOverwriteCreatedDates)
        {
            if (VoyageSheet == null || source?.VoyageSheet == null)
                return;

            foreach (VoyagePortItem port in VoyageSheet.PortSection.Ports)
            {
                VoyagePortItem sourcePort = source.VoyageSheet.PortSection.Ports.GetByPort(port.Port);
                if (sourcePort?.Laytime == null)
                    continue;

                PortLaytime laytime = sourcePort.Laytime.Clone();
                if (!isOverwriteCreatedDates && port.Laytime != null)
                {
                    laytime.EstimationCreatedDate = port.Laytime.EstimationCreatedDate;
                    laytime.OperationCreatedDate = port.Laytime.OperationCreatedDate;
                }
                port.Laytime = laytime;
            }
            IsModified = true;
            Refresh();
        }

        /// <summary>
        /// Keeps the print settings the user chose for the laytime's report; the laytimes are then modified.
        /// </summary>
        public void ApplyPrintSettings(ILaytimeVM laytime, Jaldevo.App.Data.CustomReportSettings settings)
        {
            switch (laytime)
            {
                case LaytimeOperationGroupVM group:
                    group.ReportSettings = settings;
                    break;
                case LaytimeOperationVM operation:
                    operation.ReportSettings = settings;
                    break;
                default:
                    return;
            }

            IsModified = true;
        }
    }
}
