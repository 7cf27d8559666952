using System;

namespace Jaldevo.Types
{
    public class Port
    {
        public bool IsSeaPort { get; set; }

        public string Name { get; set; }

        public TimeSpan UtcOffset { get; set; }
    }
}
