using System;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// View model of the cargo window: the cargo as the store keeps it (kind "Cargo").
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
        /// Loads the cargo from the store; a new cargo (no id, or one the store does not hold)
        /// starts with the name it was opened with.
        /// </summary>
        public void Load()
        {
            Cargo = (cargoInfo?.Id is int id ? ServerStore.Records<CargoData>(CargoListVM.Kind).Get(id) : null)
                ?? new CargoData { Id = cargoInfo?.Id, Name = cargoInfo?.Name };
        }

        /// <summary>
        /// Saves the cargo in the store, a new one into its folder, keeps the id the store gives
        /// it and tells that it was saved.
        /// </summary>
        public void Save()
        {
            var store = ServerStore.Records<CargoData>(CargoListVM.Kind);
            Cargo.Id = Cargo.Id > 0 ? Cargo.Id : store.NextId;
            store.Save(Cargo, Cargo.Id, FolderId);
            Saved?.Invoke(this, EventArgs.Empty);
        }
    }
}
