using System;
using System.Collections.Generic;
using System.Linq;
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
            if (builtFor != VoyageSheet)
                BuildLaytimes();
            estimation = estimations.ElementAtOrDefault(SelectedPortKey) ?? new LaytimeEstimationVM { Port = SelectedPort, ViewDatas = VoyageSheet };
            operation = operations.ElementAtOrDefault(SelectedPortKey) ?? CreateOperation(SelectedPort, SelectedPortKey);
            SelectMode(SelectedPort?.Laytime?.Mode ?? LaytimeMode.Estimation);
        }

        private VoyageSheet builtFor;
        private readonly List<LaytimeEstimationVM> estimations = new List<LaytimeEstimationVM>();
        private readonly List<LaytimeOperationVM> operations = new List<LaytimeOperationVM>();
        private readonly List<LaytimeOperationGroupVM> groups = new List<LaytimeOperationGroupVM>();

        /// <summary>
        /// The laytimes of the page shown, as the port tree lists them: a laytime a port, and on the
        /// operation page a laytime a group of ports.
        /// </summary>
        public List<ILaytimeVM> Laytimes { get; private set; } = new List<ILaytimeVM>();

        /// <summary>
        /// Makes the estimation and operation laytimes of each port of the voyage, and the group
        /// laytimes of the ports counted together.
        /// </summary>
        private void BuildLaytimes()
        {
            builtFor = VoyageSheet;
            estimations.Clear();
            operations.Clear();
            groups.Clear();
            pageModes.Clear();
            if (VoyageSheet == null)
                return;

            for (int index = 0; index < VoyageSheet.PortItems.Count; index++)
            {
                var port = VoyageSheet.PortItems[index];
                estimations.Add(new LaytimeEstimationVM { Port = port, ViewDatas = VoyageSheet });
                operations.Add(CreateOperation(port, index));
            }
            foreach (var group in operations.Where(item => item.Port?.Laytime?.Group?.Name != null).GroupBy(item => item.Port.Laytime.Group.Name))
                groups.Add(new LaytimeOperationGroupVM(group.First().Port.Laytime.Group, group));
        }

        private LaytimeOperationVM CreateOperation(VoyagePortItem port, int portKey)
        {
            var vm = new LaytimeOperationVM { Port = port, SelectedPortKey = portKey, Operation = new VoyageItem { Voyage = VoyageSheet }, LaytimeOperation = GetOperationLaytime(port) };
            vm.CalculateLaytime();
            return vm;
        }

        /// <summary>
        /// The page shown: the estimation laytime for <see cref="LaytimeMode.Estimation" />, else the
        /// operation laytime, becomes the current and selected laytime.
        /// </summary>
        public void SelectMode(LaytimeMode mode)
        {
            CurrentLaytime = mode == LaytimeMode.Estimation ? estimation : (ILaytimeVM)operation;
            SelectedLaytime = CurrentLaytime;
            Laytimes = mode == LaytimeMode.Estimation
                ? estimations.Cast<ILaytimeVM>().ToList()
                : operations.Cast<ILaytimeVM>().Concat(groups).ToList();
            OnPropertyChanged(nameof(Laytimes));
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
        /// The laytime chosen in the port tree, which the tab then shows (the current laytime, that
        /// print reads); its port is worked on the page it was chosen on.
        /// </summary>
        public ILaytimeVM SelectedLaytime
        {
            get => selectedLaytime;
            set
            {
                SetField(ref selectedLaytime, value);
                CurrentLaytime = value;
                if ((value as LaytimeOperationVM)?.Port is VoyagePortItem operationPort)
                    pageModes[operationPort] = LaytimeMode.Operation;
                else if ((value as LaytimeEstimationVM)?.Port is VoyagePortItem estimationPort)
                    pageModes[estimationPort] = LaytimeMode.Estimation;
            }
        }

        /// <summary>
        /// The page each port was last worked on, which becomes its laytime mode when kept.
        /// </summary>
        private readonly Dictionary<VoyagePortItem, LaytimeMode> pageModes = new Dictionary<VoyagePortItem, LaytimeMode>();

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
        /// Whether the laytime view <paramref name="view" /> may be left: each line of the operation
        /// laytimes' time tables has its start, and no end before it, and the statement of facts'
        /// times follow one another (arrived, tendered, accepted, commenced, completed). With
        /// <paramref name="showMessage" />, the first fault is shown.
        /// </summary>
        public static bool Validate(object view, bool showMessage)
        {
            if (!((view as System.Windows.FrameworkElement)?.DataContext is LaytimeListVM list))
                return true;

            foreach (var laytime in list.operations.Concat(list.operation == null ? Enumerable.Empty<LaytimeOperationVM>() : new[] { list.operation }))
            {
                string fault = GetFault(laytime.LaytimeOperation);
                if (fault == null)
                    continue;
                if (showMessage)
                    System.Windows.MessageBox.Show(string.Format("{0}: {1}", laytime.ReportName, fault));
                return false;
            }
            return true;
        }

        private static string GetFault(LaytimeOperation laytime)
        {
            var sof = laytime.LaytimeOpSof;
            var times = new[] { sof.ArrivedDateTimeAtPort, sof.TenderedDateTimeAtPort, sof.AcceptedDateTimeAtPort, sof.CommencedDateTimeAtPort, sof.CompletedDateTimeAtPort };
            DateTime? previous = null;
            foreach (var time in times.Where(time => time.HasValue))
            {
                if (previous > time)
                    return nameof(LaytimeOpSof);
                previous = time;
            }
            int line = sof.TimeTableItems.ToList().FindIndex(item => item.FromTime == null || item.ToTime < item.FromTime);
            return line < 0 ? null : string.Format("{0} {1}", nameof(LaytimeOpSof.TimeTableItems), line + 1);
        }

        /// <summary>
        /// The operation laytime kept in the port's laytime in the voyage sheet; a port without one
        /// gets a new one, with the port's daily demurrage and despatch and the cargo quantity.
        /// </summary>
        private static LaytimeOperation GetOperationLaytime(VoyagePortItem port)
        {
            if (port == null)
                return new LaytimeOperation();

            port.Laytime = port.Laytime ?? new PortLaytime();
            var cargo = port.Laytime.Operation.Cargo;
            return port.Laytime.Operation.Laytime = port.Laytime.Operation.Laytime ?? new LaytimeOperation
            {
                Port = port.Port,
                DemurrageRate = port.DailyDemurrageAmount,
                DespatchRate = port.DailyDespatchAmount,
                CargoQuantity = cargo.IsLumpsumOrderQuantity ? cargo.LumpsumOrderQuantity : cargo.EstimationOrder > 0 ? cargo.EstimationOrder : (double?)null,
            };
        }

        /// <summary>
        /// Keeps the ports' laytimes in the voyage sheet: the page each port was worked on (the
        /// selected port's the page shown) becomes its mode, and the laytime of that page gives
        /// the port its demurrage and despatch.
        /// </summary>
        public void SaveToVoyageSheet()
        {
            foreach (var page in pageModes)
            {
                page.Key.Laytime = page.Key.Laytime ?? new PortLaytime();
                page.Key.Laytime.Mode = page.Value;
            }

            foreach (var item in operations.Concat(operation == null ? Enumerable.Empty<LaytimeOperationVM>() : new[] { operation }).Distinct())
            {
                var port = item.Port;
                if (port == null)
                    continue;

                port.Laytime = port.Laytime ?? new PortLaytime();
                port.Laytime.Operation.Laytime = item.LaytimeOperation;
                if (port.Laytime.Mode == LaytimeMode.Operation)
                {
                    item.CalculateLaytime();
                    port.Demurrage = item.LaytimeOperation.DemurrageAmount;
                    port.Despatch = item.LaytimeOperation.DespatchAmount;
                    port.Laytime.OperationCreatedDate = port.Laytime.OperationCreatedDate ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                }
            }
            foreach (var item in estimations.Where(item => item.Port?.Laytime?.Mode == LaytimeMode.Estimation))
            {
                item.Recalculate();
                item.Port.Demurrage = item.Estimation.DemurrageAmount;
                item.Port.Despatch = item.Estimation.DespatchAmount;
                item.Port.Laytime.EstimationCreatedDate = item.Port.Laytime.EstimationCreatedDate ?? DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            }
            foreach (var group in groups)
                group.Calculate();
            IsModified = false;
        }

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
