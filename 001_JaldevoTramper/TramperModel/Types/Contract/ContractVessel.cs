/*
 * Names a contract's vessel by id, name and control type; the Vessel object is held separately.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The vessel a contract names.
    /// </summary>
    public class ContractVessel : ObservableData
    {
        private int? vesselId;
        private string name;
        private ControlType controlType;

        public int? VesselId { get => vesselId; set => SetField(ref vesselId, value); }

        public string Name { get => name; set => SetField(ref name, value); }

        public ControlType ControlType { get => controlType; set => SetField(ref controlType, value); }

        /// <summary>
        /// A plain auto-property not tied to VesselId, so the two can disagree.
        /// </summary>
        public VesselData Vessel { get; set; }
    }
}
