using Jaldevo.Tramper.Types.PortDa;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public static class PortDaDataExtensions
    {
        /// <summary>
        /// The printed port disbursement account.
        /// </summary>
        public static PortDaReport CreateReport(this PortDaData data) => new PortDaReport(data);
    }
}
