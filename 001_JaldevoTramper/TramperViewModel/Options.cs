namespace Jaldevo.Tramper.ViewModel
{
    public static class Options
    {
        public static OptionManager Manager { get; } = new OptionManager();
    }
}
