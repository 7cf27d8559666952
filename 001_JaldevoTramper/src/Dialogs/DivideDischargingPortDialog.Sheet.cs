using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs {
    public partial class DivideDischargingPortDialog {
        /// <summary>
        /// On OK, the cargo divided off to the new discharging port joins the sheet's cargoes.
        /// </summary>
        public void LoadSheetData(CargoReletVM cargoReletVM) {
            Closed += (sender, e) => {
                if (DialogResult == true && NewCargoReletCargo != null) {
                    cargoReletVM.Sheet.CargoSection.Cargos.Add(NewCargoReletCargo);
                }
            };
        }
    }
}
