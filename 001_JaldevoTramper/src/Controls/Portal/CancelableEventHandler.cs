namespace Jaldevo.Tramper.Controls.Portal
{
    public delegate void CancelableEventHandler(object sender, CancelableEventArgs e);
}
