using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// A series of a report's named values.
    /// </summary>
    public class DataMatrix : List<Data>
    {
        /// <summary>
        /// The values <paramref name="selector" /> picks; empty values when it picks none.
        /// </summary>
        public Data SelectItem(Func<DataMatrix, Data> selector) => selector(this) ?? new Data();
    }
}
