using System;

namespace Jaldevo.Tramper.Controls.Cargo
{
    /// <summary>
    /// The cargo a cargo editor now holds.
    /// </summary>
    public class CargoChangedEventArgs : EventArgs
    {
        public int? CargoId { get; set; }

        public string CargoName { get; set; }
    }
}
