using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An error shown to the user by its message.
    /// </summary>
    public class GeneralException : Exception
    {
        public GeneralException(string message)
            : base(message)
        {
        }
    }
}
