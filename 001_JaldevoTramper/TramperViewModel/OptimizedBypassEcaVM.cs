using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the bypass-ECA window: the routes of a sheet to compare. The distance service
    /// that calculates the routes is not rebuilt here: the list holds the sheet as it is.
    /// </summary>
    public class OptimizedBypassEcaVM
    {
        private AsyncGetDistanceResult getDistanceResult;

        public ObservableCollection<OptimizedBypassEcaViewSheet> OptimizedBypassEcas { get; } = new ObservableCollection<OptimizedBypassEcaViewSheet>();

        public WorkbookType WorkbookType { get; private set; }

        public bool IsNoMatchingRelocationGood { get; private set; }

        public bool IsNoMatchingBypassEca { get; private set; }

        public bool IsEcaBannerEmpty { get; private set; }

        public void InitWindow(ISheet sheet, WorkbookType workbookType, AsyncGetDistanceResult getDistanceResult)
        {
            WorkbookType = workbookType;
            this.getDistanceResult = getDistanceResult;
            OptimizedBypassEcas.Clear();
            OptimizedBypassEcas.Add(new OptimizedBypassEcaViewSheet { Sheet = sheet, BypassEcaOption = BypassEcaOptions.Default, IsSelected = true });
        }

        public string GetBypassEcaBannerText(BypassEcaOptions option) =>
            OptimizedBypassEcas.FirstOrDefault(item => item.BypassEcaOption == option)?.RouteName;
    }
}
