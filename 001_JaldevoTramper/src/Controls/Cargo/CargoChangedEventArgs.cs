using System;

namespace Jaldevo.Tramper.Controls.Cargo
{
    /// <summary>
    /// The cargo a cargo editor now holds.
    /// </summary>
    public class CargoChangedEventArgs : EventArgs
    {
        public CargoChangedEventArgs(int? cargoId, string cargoName)
        {
            CargoId = cargoId;
            CargoName = cargoName;
        }

        public int? CargoId { get; }

        public string CargoName { get; }
    }
}
