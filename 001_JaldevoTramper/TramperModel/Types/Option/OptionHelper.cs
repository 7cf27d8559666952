namespace Jaldevo.Tramper.Types.Option
{
    public static class OptionHelper
    {
        /// <summary>
        /// How ports are shown under <paramref name="option" />.
        /// </summary>
        public static PortViewOption CreatePortViewOption(TramperOption option) => new PortViewOption
        {
            ViewFullName = option?.ViewPortFullName ?? false,
            ViewPortCode = option?.ViewPortCode ?? false,
        };
    }
}
