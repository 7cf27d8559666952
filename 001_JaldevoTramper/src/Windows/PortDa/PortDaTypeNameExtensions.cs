using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public static class PortDaTypeNameExtensions
    {
        /// <summary>
        /// The name of the port DA kind as a list's title shows it.
        /// </summary>
        public static string DsplNm(this PortDaType type) => type.ToString();
    }
}
