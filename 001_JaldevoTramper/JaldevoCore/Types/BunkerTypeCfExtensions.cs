namespace Jaldevo.Types
{
    public static class BunkerTypeCfExtensions
    {
        /// <summary>
        /// The fuel's carbon factor Cf: tonnes of CO2 per tonne of fuel, as the IMO guidelines give it for the fuel's kind.
        /// </summary>
        public static double GetCf(this BunkerType bunkerType)
        {
            switch (bunkerType)
            {
                case BunkerType.HSFO:
                    return 3.114;
                case BunkerType.MGO:
                    return 3.206;
                case BunkerType.LNG:
                    return 2.750;
                default:
                    return 3.151;
            }
        }
    }
}
