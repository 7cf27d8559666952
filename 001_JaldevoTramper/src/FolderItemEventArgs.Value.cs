/// <summary>
/// The value the item event carries: its id (as <see cref="ItemEventArgs.Value" />).
/// </summary>
public partial class FolderItemEventArgs
{
    public object Value => this.Id;
}
