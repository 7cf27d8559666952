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
    }
}
