/*
 * Gives a port's display name: both methods return GetPrintName with the full-name and code flags
 * passed through unchanged.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortDescriptorDisplayExtensions
    {
        public static string GetDisplayName(this IPortDescriptor port, bool fullName, bool withCode) => port.GetPrintName(fullName, withCode);

        public static string WrapAsPortOrName(this IPortDescriptor port, bool fullName, bool withCode) => port.GetPrintName(fullName, withCode);
    }
}
