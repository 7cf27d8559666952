namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's system options.
    /// </summary>
    public class SystemOptions
    {
        public int MaxHireSoaDividePerHire { get; set; }
    }
}
