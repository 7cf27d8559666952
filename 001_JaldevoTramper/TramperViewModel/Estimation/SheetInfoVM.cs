using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of an estimation sheet's info window.
    /// </summary>
    public class SheetInfoVM : ObservableData
    {
        public SheetInfoVM(ISheet sheet)
        {
            Sheet = sheet;
        }

        public ISheet Sheet { get; }
    }
}
