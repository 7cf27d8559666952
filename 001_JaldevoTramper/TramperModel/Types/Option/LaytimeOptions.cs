namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's options for the laytime reports.
    /// </summary>
    public class LaytimeOptions
    {
        /// <summary>
        /// Whether the report shows the messages related to each laytime line.
        /// </summary>
        public bool ShowRelatedMessages { get; set; }

        /// <summary>
        /// Whether the report shows the operations under each laytime line.
        /// </summary>
        public bool ShowChildOperations { get; set; }
    }
}
