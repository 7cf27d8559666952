namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The user's options.
    /// </summary>
    public class OptionManager
    {
    }
}
