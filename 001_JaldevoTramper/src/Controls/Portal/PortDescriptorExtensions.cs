using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortDescriptorExtensions
    {
        /// <summary>
        /// The port's name as printed: in full and with its code when the flags say so.
        /// </summary>
        public static string GetName(this IPortDescriptor port, bool fullName, bool withCode) => port.GetPrintName(fullName, withCode);
    }
}
