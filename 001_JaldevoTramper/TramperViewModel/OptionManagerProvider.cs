namespace Jaldevo.Tramper.ViewModel
{
    public static class OptionManagerProvider
    {
        public static OptionManager Instance => Options.Manager;
    }
}
