namespace Jaldevo.Tramper.Controls.Portal.Contract
{
    public delegate void CommandEventHandler(object sender, WrappedEventArgs e);
}
