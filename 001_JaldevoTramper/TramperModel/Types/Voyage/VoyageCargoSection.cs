using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The cargoes of a voyage sheet.
    /// </summary>
    public class VoyageCargoSection
    {
        public ObservableCollection<VoyageCargoItem> Cargos { get; } = new ObservableCollection<VoyageCargoItem>();

        public object Clone() => MemberwiseClone();

        public ObservableCollection<VoyageCargoItem> Items => Cargos;
    }
}
