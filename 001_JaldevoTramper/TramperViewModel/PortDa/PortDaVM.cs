using System.ComponentModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.ViewModel.PortCharge;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortDa
{
    /// <summary>
    /// A port disbursement account as PortDaWindow edits it: its data, its port charges and its
    /// statement of facts. The server is not rebuilt here.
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
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public PortDaData Data { get; }

        public PortChargeVM PortCharge { get; }

        public PortSofVM PortSof { get; }

        public bool IsView { get; }

        public void SaveData()
        {
        }

        public void ChangedPort(IPort port)
        {
            Data.PortName = port?.PortName;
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
        public void UpdateQuantityUnitTypeByTonnageUnitType() => OnPropertyChanged(nameof(Data));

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
