namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A margin added to a port's time, and whether the port uses it.
    /// </summary>
    public class PortMargin
    {
        public bool UseMargin { get; set; }

        public double Margin { get; set; }
    }
}
