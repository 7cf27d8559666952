using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    public partial class OthersControl
    {
        /// <summary>
        /// Fills the lists the grids show from the data's items.
        /// </summary>
        private void RefreshItems()
        {
            this.FixedItems = new ObservableCollection<OtherItem>(this.Other.FixedItems);
            this.FlexibleItems = new ObservableCollection<OtherItem>(this.Other.FlexibleItems);
        }
    }
}
