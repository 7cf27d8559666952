using System;
using Jaldevo.Tramper.Types.Cargo;

namespace Jaldevo.Tramper.ViewModel.Cargo
{
    /// <summary>
    /// View model of the cargo window. The cargo database is not rebuilt: the cargo is taken from
    /// what the window was opened with, and saving only tells that it was saved.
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

        public void Load()
        {
            Cargo = new CargoData { Id = cargoInfo?.Id, Name = cargoInfo?.Name };
        }

        public void Save()
        {
            Saved?.Invoke(this, EventArgs.Empty);
        }
    }
}
