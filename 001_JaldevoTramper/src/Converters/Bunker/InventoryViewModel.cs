/*
 * Plain settable data for a bunker inventory row. It holds nullable quantities, including separate
 * remaining amounts per oil kind, plus two text fields and a flag for whether receiving is
 * enabled.
 */
namespace Jaldevo.Tramper.ViewModels.Operation.VoyageSheet.Bunker
{
    public class InventoryViewModel
    {
        public double? ARO { get; set; }

        public double? ReceivedQuantity { get; set; }

        public double? RemainingFuelOil { get; set; }

        public double? RemainingDieselOil { get; set; }

        public double? RemainingLubOil { get; set; }

        public double? STK { get; set; }

        public double? USE { get; set; }

        public string Supplier { get; set; }

        public string WorkMode { get; set; }

        public bool IsReceivingEnabled { get; set; }
    }
}
