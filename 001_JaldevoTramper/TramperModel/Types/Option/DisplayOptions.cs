namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's display options.
    /// </summary>
    public class DisplayOptions
    {
        public bool? AskDoNewTramp { get; set; } = false;
    }
}
