using System.Globalization;

namespace Jaldevo.Tramper.Common
{
    public static class CultureHelper
    {
        /// <summary>
        /// The culture the contract quantities are written in.
        /// </summary>
        public static CultureInfo ContractNumberCulture => CultureInfo.InvariantCulture;
    }
}
