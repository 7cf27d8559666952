using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the freight simulator of a voyage sheet: the freight of each cargo, fixed or
    /// left to find.
    /// </summary>
    public class FreightSimulatorVM
    {
        private VoyageCargoSection cargoSection;

        public VoyageSheet Sheet { get; private set; }

        public VesselData Vessel { get; private set; }

        public ObservableCollection<FreightSimulatorViewItem> Items { get; } = new ObservableCollection<FreightSimulatorViewItem>();

        public void SetDatas(VoyageSheet sheet, VesselData vessel)
        {
            Sheet = sheet;
            Vessel = vessel;
            cargoSection = sheet.CargoSection;
            Items.Clear();
            foreach (VoyageCargoItem cargo in cargoSection.Cargos)
            {
                Items.Add(new FreightSimulatorViewItem(cargo));
            }
        }

        public void DoSelectFixed(int listIndex, bool isFixed)
        {
            Items[listIndex].Fixed = isFixed;
        }

        public void SetFreight(int listIndex, double freight)
        {
            Items[listIndex].Freight = freight;
        }

        /// <summary>
        /// Every fixed cargo needs a freight; the list indexes of those without one come with the
        /// error.
        /// </summary>
        public Result IsValid()
        {
            int[] missing = Items.Select((item, index) => (item, index)).Where(row => row.item.Fixed && row.item.Freight == null).Select(row => row.index).ToArray();
            return missing.Length == 0 ? Result.Valid : new Result(nameof(IsValid), missing);
        }

        public VoyageCargoSection GetSelectedVoyageCargoSection() => cargoSection;
    }
}
