using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class SelfHolder046
    {
        internal static int awzy(GeneralTableView view) => view.FocusedRowHandle;
    }
}
