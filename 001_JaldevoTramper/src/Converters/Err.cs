/*
 * Creates a new NotSupportedException for callers to throw from paths they do not handle.
 */
using System;

namespace Jaldevo.Tramper.Converters
{
    public static class Err
    {
        public static NotSupportedException NotSupported() => new NotSupportedException();
    }
}
