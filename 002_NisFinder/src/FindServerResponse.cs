/*
 * Shape of the JSON reply that Send deserializes: addresses and port.
 */
using System.Collections.Generic;

namespace NisFinder
{
    public class FindServerResponse
    {
        public List<string> ipList { get; set; }
        public int port { get; set; }
    }
}
