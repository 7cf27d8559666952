using System;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// A failure while talking to the workbook store.
    /// </summary>
    public class DbInteractionErrorException : Exception
    {
        public DbInteractionErrorException(string message)
            : base(message)
        {
        }
    }
}
