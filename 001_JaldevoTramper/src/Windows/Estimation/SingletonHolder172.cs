using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SingletonHolder172
    {
        internal static ISheet GetSheet(ISheetVM sheetVM) => sheetVM?.Sheet;
    }
}
