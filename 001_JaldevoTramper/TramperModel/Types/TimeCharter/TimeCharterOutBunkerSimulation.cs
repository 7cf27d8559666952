using System;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunkering simulation of a time charter out.
    /// </summary>
    public class TimeCharterOutBunkerSimulation : ICloneable
    {
        public object Clone() => MemberwiseClone();
    }
}
