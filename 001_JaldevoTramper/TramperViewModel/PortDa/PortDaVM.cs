using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.ViewModel.PortCharge;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortDa
{
    /// <summary>
    /// A port disbursement account as PortDaWindow edits it: its data, its port charges and its
    /// statement of facts, kept in the store under the kind "PortDa".
    /// </summary>
    public class PortDaVM : INotifyPropertyChanged
    {
        private VesselData vessel;

        public PortDaVM(PortDaData data, PortChargeVM portCharge, PortSofVM portSof, bool isView)
        {
            Data = data ?? new PortDaData();
            PortCharge = portCharge;
            PortSof = portSof;
            IsView = isView;
            foreach (var item in Data.PortCharges)
                PortCharge?.Items.Add(item);
            foreach (var owner in Data.PortChargeOwners)
                PortCharge?.Owners.Add(owner);
            PortCharge?.ReadAgents(Data.PortChargeAgents);
            // The DA holds the charges and owners as they are entered, so its report (send, print,
            // export) shows them before it is saved too.
            if (PortCharge != null)
            {
                PortCharge.Items.CollectionChanged += (sender, e) => Data.PortCharges = PortCharge.Items.ToList();
                PortCharge.Owners.CollectionChanged += (sender, e) => Data.PortChargeOwners = PortCharge.Owners.ToList();
            }
            if (Data.PortSof != null)
                PortSof?.Read(Data.PortSof);
        }

        /// <summary>
        /// The port DA of the id read from the store; a new one for none or an unknown id.
        /// </summary>
        public static PortDaVM Load(int? portDaId, bool isView)
        {
            var data = portDaId.HasValue ? Store.Get(portDaId.Value) : null;
            return new PortDaVM(data ?? new PortDaData(), new PortChargeVM(), new PortSofVM(), isView);
        }

        internal static RecordStore<PortDaData> Store => ServerStore.Records<PortDaData>("PortDa");

        /// <summary>
        /// The port of the DA, as the port editor shows it.
        /// </summary>
        public Port Port => Data.AsPort();

        /// <summary>
        /// The port types a DA can be for.
        /// </summary>
        public System.Array PortRotationTypes { get; } = System.Enum.GetValues(typeof(PortRotationType));

        /// <summary>
        /// The statuses a DA can be at (its status editor's choices), and the DA's status.
        /// </summary>
        public System.Array PortDaStatuses { get; } = System.Enum.GetValues(typeof(PortDaStatus));

        public PortDaStatus? Status { get => (PortDaStatus?)Data.Status; set => Data.Status = (int?)value; }

        public event PropertyChangedEventHandler PropertyChanged;

        public PortDaData Data { get; }

        public PortChargeVM PortCharge { get; }

        public PortSofVM PortSof { get; }

        public bool IsView { get; }

        /// <summary>
        /// Takes the charges, their agents and the statement of facts into the DA and stores it; a new DA takes the id the store gives.
        /// </summary>
        public void SaveData()
        {
            if (PortCharge != null)
            {
                Data.PortCharges = PortCharge.Items.ToList();
                Data.PortChargeOwners = PortCharge.Owners.ToList();
                Data.PortChargeAgents = PortCharge.WriteAgents();
            }
            if (PortSof != null && (Data.PortSof != null || PortSof.events.Count > 0))
                Data.PortSof = PortSof.Write();
            // A new DA takes its id before it is stored, so the stored DA (its list row, its report) holds it.
            Data.PortDaId ??= Store.NextId;
            Data.PortDaId = Store.Save(Data, Data.PortDaId);
            OnPropertyChanged(nameof(Data));
        }

        public void ChangedPort(IPort port)
        {
            Data.PortCode = port?.Id;
            Data.PortName = port?.PortName ?? port?.Name;
            OnPropertyChanged(nameof(Data));
        }

        public void AddVessel(VesselData vesselData) => SetVesselData(vesselData);

        public void UpdateVessel(VesselData vesselData) => SetVesselData(vesselData);

        public void ClearVessel() => SetVesselData(null);

        public void SetVesselName(string vesselName)
        {
            vessel = null;
            Data.VesselId = null;
            Data.VesselName = vesselName;
            OnPropertyChanged(nameof(Data));
        }

        public void SetVessel(VesselItem vesselItem)
        {
            vessel = null;
            Data.VesselId = vesselItem.Id;
            Data.VesselName = vesselItem.Name;
            OnPropertyChanged(nameof(Data));
        }

        public VesselData GetVesselData() => vessel;

        /// <summary>
        /// Without a unit of its own, the cargo quantity follows the tonnage entered.
        /// </summary>
        public void UpdateQuantityUnitTypeByTonnageUnitType()
        {
            if (Data.CargoQuantity.UnitType == null)
                Data.CargoQuantity.UnitType = UnitType.WeightTon;
            OnPropertyChanged(nameof(Data));
        }

        private void SetVesselData(VesselData vesselData)
        {
            vessel = vesselData;
            Data.VesselId = vesselData?.VesselId;
            Data.VesselName = vesselData?.Name;
            if (vesselData != null)
            {
                Data.DwtQuantity = vesselData.Dwt;
                Data.GrtQuantity = vesselData.Grt;
            }
            OnPropertyChanged(nameof(Data));
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
