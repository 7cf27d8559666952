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
        private Port selectedPort;
        private bool isModified;

        public VoyageSheet VoyageSheet { get; private set; }

        public string OwnerVoyageNo { get; private set; }

        public PersonalInfo PersonalInfo { get; private set; }

        /// <summary>
        /// Null for a voyage; the side of a time charter otherwise.
        /// </summary>
        public CharterPartyType? CharterPartyType { get; private set; }

        public bool IsFreightSoaMode { get; private set; }

        public Port SelectedPort { get => selectedPort; private set => SetField(ref selectedPort, value); }

        public bool IsModified { get => isModified; set => SetField(ref isModified, value); }

        public void SetOwnerVoyageNo(string ownerVoyageNo) => OwnerVoyageNo = ownerVoyageNo;

        public void SetVoyageSheet(VoyageSheet voyageSheet)
        {
            VoyageSheet = voyageSheet;
            OnPropertyChanged(nameof(VoyageSheet));
        }

        public void SelectPort(Port port) => SelectedPort = port;

        public void SetPersonalInfo(PersonalInfo personalInfo) => PersonalInfo = personalInfo;

        public void SetCharterPartyType(CharterPartyType? charterPartyType) => CharterPartyType = charterPartyType;

        public void SetIsFreightSoaMode(bool isFreightSoaMode) => IsFreightSoaMode = isFreightSoaMode;
    }
}
