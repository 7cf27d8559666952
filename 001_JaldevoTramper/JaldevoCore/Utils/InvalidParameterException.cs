/*
 * An ArgumentException that carries only a message and no parameter name.
 */
using System;

namespace Jaldevo.Utils
{
    public class InvalidParameterException : ArgumentException
    {
        public InvalidParameterException(string message)
            : base(message)
        {
        }
    }
}
