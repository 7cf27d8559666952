namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's cargo options.
    /// </summary>
    public class CargoOption
    {
        public bool IsFirstPortFound { get; set; }

        public bool IsLastPortFound { get; set; }
    }
}
