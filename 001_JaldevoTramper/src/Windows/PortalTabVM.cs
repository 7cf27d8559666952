using System.Threading.Tasks;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The logic of a portal tab page: loads its data once, or again on request.
    /// </summary>
    public class PortalTabVM
    {
        public bool IsDataLoaded { get; private set; }
        public object SelectedInstance { get; private set; }

        public Task BeginLoadDataIfNotLoadedAsync(object selectedInstance)
        {
            SelectedInstance = selectedInstance;
            return IsDataLoaded ? Task.CompletedTask : BeginLoadData();
        }

        public Task BeginLoadData()
        {
            IsDataLoaded = true;
            return Task.CompletedTask;
        }
    }
}
