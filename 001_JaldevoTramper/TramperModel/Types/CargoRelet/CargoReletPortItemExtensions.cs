namespace Jaldevo.Tramper.Types.CargoRelet
{
    public static class CargoReletPortItemExtensions
    {
        /// <summary>
        /// Whether <paramref name="item" /> is a row with a port; false for no row.
        /// </summary>
        public static bool IsValid(this CargoReletPortItem item) => item?.Port != null;

        /// <summary>
        /// Whether <paramref name="index" /> is a row of the list.
        /// </summary>
        public static bool IsValidIndex(this System.Collections.Generic.IList<CargoReletPortItem> items, int index) => index >= 0 && index < items.Count;
    }
}
