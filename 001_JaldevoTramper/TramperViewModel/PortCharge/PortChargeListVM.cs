using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortCharge
{
    /// <summary>
    /// View model of the port charge window: the port charges of one port of a voyage's port
    /// section, the port chosen and the vessel.
    /// </summary>
    public class PortChargeListVM : ObservableData
    {
        private PortChargeVM currentItem;

        public VoyagePortSection PortSection { get; private set; }

        public int? PortIndex { get; private set; }

        public bool FirstShowCanalToll { get; private set; }

        /// <summary>
        /// The vessel of the voyage, which the canal toll calculator reads.
        /// </summary>
        public VesselData Voyage { get; private set; }

        public bool CanModify { get; private set; }

        public ObservableCollection<PortChargeVM> Items { get; } = new ObservableCollection<PortChargeVM>();

        public PortChargeVM CurrentItem
        {
            get => currentItem;
            set
            {
                if (SetField(ref currentItem, value))
                    OnPropertyChanged(nameof(Agents));
            }
        }

        public bool IsNaClearanceActivated { get; set; }

        public void Load(VoyagePortSection portSection, int? portIndex, bool firstShowCanalToll, VesselData vessel, bool canModify)
        {
            // The window works on a copy of the section, so the live section changes only on OK.
            PortSection = (VoyagePortSection)portSection?.Clone();
            PortIndex = portIndex;
            if (PortSection != null)
                PortSection.Port = portIndex is int index && index >= 0 && index < PortSection.Ports.Count ? PortSection.Ports[index].Port : null;
            FirstShowCanalToll = firstShowCanalToll;
            Voyage = vessel;
            CanModify = canModify;

            Items.Clear();
            foreach (var portItem in PortSection?.Ports ?? Enumerable.Empty<VoyagePortItem>())
            {
                var item = new PortChargeVM();
                item.Read(portItem);
                Items.Add(item);
            }
            CurrentItem = portIndex is int selected && selected >= 0 && selected < Items.Count ? Items[selected] : Items.FirstOrDefault();
        }

        /// <summary>
        /// On OK: the charges edited are written into the section's port calls.
        /// </summary>
        public void Apply()
        {
            if (!CanModify)
                return;
            foreach (var item in Items)
                item.Write();
        }

        /// <summary>
        /// True when no port is chosen, so the charges of a single port cannot be edited.
        /// </summary>
        public bool IsBulk() => PortIndex == null;

        /// <summary>
        /// Makes the charge the one being calculated.
        /// </summary>
        public void SetChargeCalc(PortChargeVM item) => CurrentItem = item;

        /// <summary>
        /// The agents of the port whose charges are shown; none while no port is.
        /// </summary>
        public ObservableCollection<Types.Account.AccountInfo> Agents => CurrentItem?.Agents;

        /// <summary>
        /// Adds an empty agent after the one given (at the end when none is given).
        /// </summary>
        public void AddAgent(Types.Account.AccountInfo after)
        {
            if (Agents == null)
                return;
            int index = after == null ? Agents.Count : Agents.IndexOf(after) + 1;
            Agents.Insert(index, new Types.Account.AccountInfo());
        }

        public void DeleteAgent(Types.Account.AccountInfo agent)
        {
            if (agent != null)
                Agents?.Remove(agent);
        }

        /// <summary>
        /// The agent given takes the new name.
        /// </summary>
        public void AgentEdited(Types.Account.AccountInfo agent, string newName, string oldName)
        {
            agent?.ChangeName(newName);
        }

        /// <summary>
        /// Puts the amount in the first charge line of the charge being calculated.
        /// </summary>
        public void ApplyChargeValue(double amount)
        {
            if (CurrentItem == null)
                return;
            if (CurrentItem.Items.Count == 0)
                CurrentItem.AppendItem();
            CurrentItem.Items[0].Amount = amount;
            CurrentItem.RaiseItemChanged(0);
        }

        /// <summary>
        /// The agents named <paramref name="oldName" /> take the account given and its new name.
        /// </summary>
        public void ApplyAccounts(object accountId, string newName, string oldName)
        {
            foreach (Types.Account.AccountInfo agent in Agents ?? Enumerable.Empty<Types.Account.AccountInfo>())
            {
                if (agent.Name == oldName)
                {
                    agent.ChangeId(accountId as int?);
                    agent.ChangeName(newName);
                }
            }
        }

        /// <summary>
        /// Whether more than one agent bears the account name.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) => Agents?.Count(agent => agent.Name == accountName) > 1;

        /// <summary>
        /// The port DA picked for the first clearance of the port.
        /// </summary>
        public int? FirstClearancePortDaId { get; private set; }

        /// <summary>
        /// Takes the port DA picked as the one the port's first clearance charges come from.
        /// </summary>
        public void ApplyFirstClearance(int portDaId)
        {
            FirstClearancePortDaId = portDaId;
            var portDa = Stubs.TramperServer.ServerStore.Records<Types.PortDa.PortDaData>("PortDa").Get(portDaId);
            if (portDa != null)
                CurrentItem?.ReplaceCharges(portDa.PortCharges, portDa.PortChargeOwners);
            OnPropertyChanged(nameof(FirstClearancePortDaId));
        }
    }
}
