using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The cargoes of a cargo relet sheet.
    /// </summary>
    public class CargoReletCargoSection
    {
        public ObservableCollection<CargoReletCargoItem> Cargos { get; } = new ObservableCollection<CargoReletCargoItem>();

        public ObservableCollection<CargoReletCargoItem> Items => Cargos;

        /// <summary>
        /// Each cargo is numbered (from 1, in order) whenever the list changes.
        /// </summary>
        public CargoReletCargoSection()
        {
            Cargos.CollectionChanged += (sender, e) =>
            {
                for (int index = 0; index < Cargos.Count; index++)
                    if (Cargos[index] != null)
                        Cargos[index].SequenceNumber = index + 1;
            };
        }

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The cargo of the sequence number; null when none has it.
        /// </summary>
        public CargoReletCargoItem FindCargoItem(int sequenceNumber) => Cargos.FirstOrDefault(cargo => cargo.SequenceNumber == sequenceNumber);

        /// <summary>
        /// Whether a charter party of the cargoes (a head charterer or a sub owner) bears the account name.
        /// </summary>
        public bool HasAccountName(string accountName) =>
            accountName != null && Cargos.Any(cargo => cargo.HeadCp.Account == accountName || cargo.SubCp.Account == accountName);

        /// <summary>
        /// The cargo lines, as the printed sheets name them.
        /// </summary>
        public ObservableCollection<CargoReletCargoItem> CargoLines => Cargos;
    }
}
