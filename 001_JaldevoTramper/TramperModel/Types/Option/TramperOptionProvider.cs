namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// Holds the user's current display options.
    /// </summary>
    public static class TramperOptionProvider
    {
        public static TramperOption Option { get; set; } = new TramperOption();
    }
}
