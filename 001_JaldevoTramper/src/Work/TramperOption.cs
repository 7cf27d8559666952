namespace Jaldevo.Tramper.Work
{
    /// <summary>
    /// The names of the program's options.
    /// </summary>
    public static class TramperOption
    {
        /// <summary>
        /// Set when the program runs as the weighing-station (Meerkat) portal.
        /// </summary>
        public const string Key_IsMeerkat = "IsMeerkat";
    }
}
