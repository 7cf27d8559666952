using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class EuEtsViewSection : ObservableData
    {
    }
}
