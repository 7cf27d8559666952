using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.Windows.Cargo;

public static class LocalDatabase
{
    /// <summary>
    /// The names of the saved cargoes. The cargo database is not rebuilt, so there are none.
    /// </summary>
    public static IEnumerable<CargoData> GetCargoSimpleListOptionWithCache(bool refresh)
    {
        return Enumerable.Empty<CargoData>();
    }
}
