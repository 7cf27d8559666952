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
    }
}
