using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Statistics
{
    public static class PortDescriptorExtensions
    {
        /// <summary>
        /// The port's print name, in full or short, with or without its code.
        /// </summary>
        public static string ToFormattedString(this IPortDescriptor port, bool fullName, bool withCode)
        {
            return port.GetPrintName(fullName, withCode);
        }
    }
}
