namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// How a port's name is shown.
    /// </summary>
    public class PortViewOption
    {
        public bool ViewFullName { get; set; }

        public bool ViewPortCode { get; set; }
    }
}
