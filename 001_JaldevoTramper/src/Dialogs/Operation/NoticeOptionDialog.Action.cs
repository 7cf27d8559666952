using System;

namespace Jaldevo.Tramper.Dialogs.Operation
{
public partial class NoticeOptionDialog
{
    /// <summary>
    /// Run when the dialog closes with OK, to hand the chosen options on.
    /// </summary>
    public Action Action { get; set; }

    protected override void OnClosed(EventArgs e)
    {
        if (DialogResult == true)
        {
            Action?.Invoke();
        }

        base.OnClosed(e);
    }
}
}
