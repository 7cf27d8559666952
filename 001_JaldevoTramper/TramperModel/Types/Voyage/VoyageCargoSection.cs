using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The cargoes of a voyage sheet.
    /// </summary>
    public class VoyageCargoSection
    {
        public ObservableCollection<VoyageCargoItem> Cargos { get; } = new ObservableCollection<VoyageCargoItem>();

        /// <summary>
        /// Each cargo is told its row number (from 1, in order) whenever the list changes.
        /// </summary>
        public VoyageCargoSection()
        {
            Cargos.CollectionChanged += (sender, e) =>
            {
                for (int index = 0; index < Cargos.Count; index++)
                    Cargos[index].Index = index + 1;
            };
        }

        public object Clone() => MemberwiseClone();

        public ObservableCollection<VoyageCargoItem> Items => Cargos;

        /// <summary>
        /// The cargo of the sequence number; null when none has it.
        /// </summary>
        public VoyageCargoItem GetCargoItem(int sequenceNumber) => Cargos.FirstOrDefault(cargo => cargo.SequenceNumber == sequenceNumber);
    }
}
