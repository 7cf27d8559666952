namespace Jaldevo.Tramper.Types.CargoRelet
{
    public static class CargoReletPortItemExtensions
    {
        /// <summary>
        /// Whether <paramref name="item" /> is a row with a port; false for no row.
        /// </summary>
        public static bool IsValid(this CargoReletPortItem item) => item?.Port != null;
    }
}
