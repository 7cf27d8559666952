using System;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        private EventHandler arrivalChangedHandler;
        private EventHandler auai;
        private EventHandler auak;
        private EventHandler aual;
        private EventHandler auam;
        private EventHandler auan;
        private EventHandler auap;
        private EventHandler auar;
        private EventHandler auas;
        private EventHandler auat;
        private EventHandler portChangingHandler;
        private EventHandler OperationCompleted;

        /// <summary>
        /// True while the key last pressed asks the grid to search rather than move.
        /// </summary>
        private bool SearchEventArgs;

        /// <summary>
        /// A port cell edited (or a port picked): as a cargo cell does, the sheet's result is worked
        /// out again and the workbook has changes to save.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e) => ViewModel?.ModifyCargoInfo();
    }
}
