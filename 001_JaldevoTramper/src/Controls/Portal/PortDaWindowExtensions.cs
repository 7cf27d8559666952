using Jaldevo.Tramper.Windows.PortDa;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortDaWindowExtensions
    {
        /// <summary>
        /// The id of the port DA the window shows; null for a new one.
        /// </summary>
        public static int? GetPortDaId(this PortDaWindow window) => window.PortDaId;
    }
}
