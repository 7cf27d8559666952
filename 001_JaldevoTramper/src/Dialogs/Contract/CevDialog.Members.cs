using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    /// <summary>
    /// The factory and result name the time charter contract window uses.
    /// </summary>
    public partial class CevDialog
    {
        public static CevDialog Load(Cev cev, WindowPosition windowPosition) => new CevDialog(cev, windowPosition);

        public Cev Cev => Data;
    }
}
