using System;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// View model of the cargo window: the cargo is read from and saved to the server's cargo records.
    /// </summary>
    public class CargoVM
    {
        private readonly CargoInfo cargoInfo;

        public CargoVM(CargoInfo cargoInfo, int? folderId, bool isReadOnly)
        {
            this.cargoInfo = cargoInfo;
            FolderId = folderId;
            IsReadOnly = isReadOnly;
        }

        public event EventHandler Saved;

        public CargoData Cargo { get; private set; } = new CargoData();

        public int? CargoId => Cargo.Id;

        public int? FolderId { get; }

        public bool IsReadOnly { get; }

        /// <summary>
        /// The server's cargo records.
        /// </summary>
        public static RecordStore<CargoData> Store => ServerStore.Records<CargoData>("Cargo");

        public void Load()
        {
            Cargo = (cargoInfo?.Id is int id ? Store.Get(id) : null) ?? new CargoData { Id = cargoInfo?.Id, Name = cargoInfo?.Name };
        }

        public void Save()
        {
            Cargo.Id = Cargo.Id > 0 ? Cargo.Id : Store.NextId;
            Store.Save(Cargo, Cargo.Id, FolderId);
            Saved?.Invoke(this, EventArgs.Empty);
        }
    }
}
