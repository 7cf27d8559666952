using System.Collections.Generic;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;

namespace Jaldevo.Tramper.Windows.Cargo;

public static class LocalDatabase
{
    /// <summary>
    /// The saved cargoes (their ids and names), as the server keeps them.
    /// </summary>
    public static IEnumerable<CargoData> GetCargoSimpleListOptionWithCache(bool refresh)
    {
        return ServerStore.Records<CargoData>(CargoListVM.Kind).All();
    }
}
