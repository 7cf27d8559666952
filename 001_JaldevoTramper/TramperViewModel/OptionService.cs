namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Gives the user's options.
    /// </summary>
    public static class OptionService
    {
        public static OptionManager GetInstance() => OptionManager.Current;
    }
}
