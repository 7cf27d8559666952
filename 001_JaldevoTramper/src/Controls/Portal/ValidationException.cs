using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// A value the user entered is not valid; the message says which.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }
}
