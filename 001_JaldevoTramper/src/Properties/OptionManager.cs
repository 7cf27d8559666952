namespace Jaldevo.Tramper.Properties
{
    /// <summary>
    /// The way to the user's options (the view model's OptionManager) for the portal's settings code.
    /// </summary>
    public static class OptionManager
    {
        public static ViewModel.OptionManager Current => ViewModel.OptionManager.Current;
    }
}
