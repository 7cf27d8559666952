/*
 * Builds, without throwing it, a NotSupportedException that carries a message.
 */
using System;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class CommonExceptions
    {
        public static Exception NotSupport(string message) => new NotSupportedException(message);
    }
}
