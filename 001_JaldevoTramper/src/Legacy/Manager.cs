namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// The display settings of amounts.
    /// </summary>
    public class Manager
    {
        public static Manager Current { get; } = new Manager();

        public int PriceDecimalPlaces { get; set; }
    }
}
