using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The emission cost lines of a sheet and their total.
    /// </summary>
    public class Emission : ObservableData
    {
        private double total;

        public ObservableCollection<EmissionItem> Items { get; } = new ObservableCollection<EmissionItem>();

        public double Total { get => total; set => SetField(ref total, value); }
    }
}
