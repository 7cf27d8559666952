/*
 * Two internal structs bundle a handler's inputs: a sender with its key event, and a cell
 * appearance event with its port item.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        internal struct ColumnChangedArgs
        {
            public object sender;
            public KeyEventArgs KeyArgs;
        }

        internal struct CellAppearanceArgs
        {
            public CustomCellAppearanceEventArgs AppearanceArgs;
            public CargoReletPortItem portItem;
        }
    }
}
