namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's display options.
    /// </summary>
    public class TramperOption
    {
        /// <summary>
        /// True to show ports by their full name.
        /// </summary>
        public bool ViewPortFullName { get; set; }

        /// <summary>
        /// True to show ports by their code.
        /// </summary>
        public bool ViewPortCode { get; set; }
    }
}
