namespace Jaldevo.Tramper.Controls.Portal
{
    public delegate void CargoClickHandler(object sender, WrappedEventArgs e);
}
