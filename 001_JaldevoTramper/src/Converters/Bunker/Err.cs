/*
 * Supplies a new NotSupportedException, typed as Exception, for callers to throw.
 */
using System;

namespace Jaldevo.Tramper.Converters.Bunker
{
    internal static class Err
    {
        public static Exception NotSupported() => new NotSupportedException();
    }
}
