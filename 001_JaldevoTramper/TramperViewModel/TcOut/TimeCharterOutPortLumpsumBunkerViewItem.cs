using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// A bunker row of a time charter out in lump sum: the quantity used at sea and in port.
    /// </summary>
    public class TimeCharterOutPortLumpsumBunkerViewItem
    {
        public BunkerType? BunkerType { get; set; }

        public double? Sea { get; set; }

        public double? Port { get; set; }

        public double? Total => Sea is null && Port is null ? null : (Sea ?? 0) + (Port ?? 0);

        public string UnitType { get; set; }
    }
}
