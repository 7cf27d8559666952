namespace Jaldevo.Types
{
    public static class PortDescriptorExtensions
    {
        /// <summary>
        /// The port's name; the full-name and code choices have no other name to give here.
        /// </summary>
        public static string GetPortName(this IPortDescriptor port, bool viewFullName, bool viewPortCode) => port.GetPortName();

        /// <summary>
        /// The port's printed name, in full or short, with or without its code.
        /// </summary>
        public static string GetPortDisplayText(this IPortDescriptor port, bool fullName, bool withCode) => port.GetPrintName(fullName, withCode);
    }
}
