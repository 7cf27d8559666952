using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The kinds of application this program runs as.
    /// </summary>
    [Flags]
    public enum AppType
    {
        None = 0,
        Tramper = 1,
        TramperCustomer = 2,
    }
}
