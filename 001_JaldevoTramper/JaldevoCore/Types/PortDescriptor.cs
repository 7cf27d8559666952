/*
 * Adapts a Port to the descriptor shape and passes name, display name and UTC offset through to
 * the wrapped port.
 */
using System;

namespace Jaldevo.Types
{
    /// <summary>
    /// A position given by a port.
    /// </summary>
    public class PortDescriptor : IPortDescriptor
    {
        public PortDescriptor(Port port)
        {
            Port = port;
        }

        public Port Port { get; }

        /// <summary>
        /// Unlike the coordinate descriptor, this passes both flags on to the port's display name.
        /// </summary>
        public string GetPrintName(bool fullName, bool withCode) => Port.GetDisplayPortName(fullName, withCode);

        public string GetPortName() => Port.Name;

        public TimeSpan GetUtcOffset() => Port.UtcOffset;
    }
}
