namespace Jaldevo.Tramper.Controls.Cargo
{
    /// <summary>
    /// The cargo a cargo editor now holds, as the item of the cargo list it was chosen from.
    /// </summary>
    public class CargoChangedEventArgs : FolderItemEventArgs
    {
        public CargoChangedEventArgs(int? cargoId, string cargoName)
            : base(cargoId, cargoName, false)
        {
        }

        public int? CargoId => Id;

        public string CargoName => Name;
    }
}
