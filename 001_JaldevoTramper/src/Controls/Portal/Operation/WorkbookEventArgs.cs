using System;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// A workbook list's request (open, rename, delete, send...): a handler that takes it over marks
    /// it Handled, and the list then skips its own action.
    /// </summary>
    public class WorkbookEventArgs : WrappedEventArgs
    {
        public WorkbookEventArgs(EventArgs sourceEventArgs) : base(sourceEventArgs)
        {
        }
    }
}
