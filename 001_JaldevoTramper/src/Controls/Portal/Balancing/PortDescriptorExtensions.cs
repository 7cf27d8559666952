using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class PortDescriptorExtensions
    {
        /// <summary>
        /// The port's short name with its country code.
        /// </summary>
        public static string PortShortNameWithCountryCode(this IPortDescriptor port)
        {
            return port.GetPrintName(false, true);
        }

        public static string GetTitle(this IPortDescriptor port, bool fullName, bool withCode) => port.GetPrintName(fullName, withCode);
    }
}
