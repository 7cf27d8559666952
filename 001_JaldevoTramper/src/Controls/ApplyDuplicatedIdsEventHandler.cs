namespace Jaldevo.Tramper.Controls
{
    public delegate void ApplyDuplicatedIdsEventHandler(object sender, DuplicatedIdsEventArgs e);
}
