namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    public delegate void WorkbookEventHandler(object sender, WorkbookEventArgs e);
}
