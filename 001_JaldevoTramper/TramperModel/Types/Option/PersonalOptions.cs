namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's own options.
    /// </summary>
    public class PersonalOptions
    {
    }
}
