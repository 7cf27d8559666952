using System;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyagePortControl
    {
        private EventHandler auky;
        private EventHandler aula;
        private FocusedRowMoveHandler aulb;
        private EventHandler aulk;
        private EventHandler aull;

        /// <summary>
        /// True when the key last pressed moves focus to the last column of the row.
        /// </summary>
        private bool isFocusLastColumn;
        private EventHandler aulc;
        private EventHandler auld;
        private EventHandler aule;
        private EventHandler aulf;
        private EventHandler aulg;
    }
}
