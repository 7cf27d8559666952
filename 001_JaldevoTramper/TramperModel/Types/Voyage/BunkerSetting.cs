namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// How a voyage sheet prices and counts its bunkers.
    /// </summary>
    public class BunkerSetting
    {
        public object PriceType { get; set; }

        public bool IsFixedUnitPrice { get; set; }

        public bool IsLumpsumConsumption { get; set; }
    }
}
