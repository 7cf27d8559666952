namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's cargo options.
    /// </summary>
    public class CargoOption
    {
        public bool IsFirstPortFound { get; set; }

        public bool IsLastPortFound { get; set; }

        /// <summary>
        /// Whether a port is shown with its country.
        /// </summary>
        public bool IsPersonalOption { get; set; }

        /// <summary>
        /// Whether a port is shown with its code.
        /// </summary>
        public bool IsSecondaryOption { get; set; }
    }
}
