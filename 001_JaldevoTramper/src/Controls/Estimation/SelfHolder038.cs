using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class SelfHolder038
    {
        internal static void awzi(GeneralTableView view, int rowHandle) => view.FocusedRowHandle = rowHandle;
    }
}
