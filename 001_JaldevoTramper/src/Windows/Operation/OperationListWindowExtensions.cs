using System;
using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The names the operation list window gives the members it reads.
    /// </summary>
    public static class OperationListWindowExtensions
    {
        public static void SetCaptionField(this SimpleButton button, string caption) => button.Content = caption;

        extension(WrappedEventArgs e)
        {
            public EventArgs OriginalEventArgs => e.InnerArgs;
        }

        extension(WorkbookWindow window)
        {
            public int? ID => window.WorkbookId;
        }
    }
}
