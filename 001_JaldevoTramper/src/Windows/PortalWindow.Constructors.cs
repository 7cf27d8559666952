namespace Jaldevo.Tramper.Windows
{
    public partial class PortalWindow
    {
        /// <summary>
        /// A portal window with no position of its own: it opens in the middle of the screen.
        /// </summary>
        public PortalWindow() : this(null)
        {
        }
    }
}
