using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The workbook sheet of a cargo relet.
    /// </summary>
    public class CargoReletSheet : ISheet
    {
        public CargoReletPortSection PortSection { get; set; } = new CargoReletPortSection();

        public CargoReletPortSection Port => PortSection;

        public CargoReletCargoSection CargoSection { get; set; } = new CargoReletCargoSection();

        /// <summary>
        /// The sheet's own report header; empty parts fall back to the user's default header.
        /// </summary>
        public SheetHeader RN05 { get; set; } = new SheetHeader();

        /// <summary>
        /// The vessel that substitutes the one named in the sheet, if any.
        /// </summary>
        public string Substitutor { get; set; }

        public string Note { get; set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// The sheet holds no rule that can fail, so there is nothing to check.
        /// </summary>
        public void Validate()
        {
        }

        public SheetType SheetType => SheetType.CargoRelet;

        public IList<int> ContractIndices { get; } = new List<int>();
        public CargoReletDescriptive Descriptive => new CargoReletDescriptive(this);

        public CargoReletCargoSection Cargo => CargoSection;

        /// <summary>
        /// The sheet's vessel, or null when none is chosen.
        /// </summary>
        public VesselSection Vessel { get; set; }

        public CargoReletMiscSection Misc { get; } = new CargoReletMiscSection();

        public OtherData OtherData { get; set; } = new OtherData();

        public object Clone() => MemberwiseClone();

        public SheetStatus SheetStatus { get; set; }

        /// <summary>
        /// The navigation formula the sheet's distances are figured with, and its field.
        /// </summary>
        public int NavigationFormulaType { get; set; }

        public int NavigationFormulaField { get; set; }
    }
}
