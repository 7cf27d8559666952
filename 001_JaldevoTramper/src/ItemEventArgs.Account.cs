/// <summary>
/// An account chosen in an account editor: its id and name.
/// </summary>
public partial class ItemEventArgs
{
    public int? NewAccountId => this.Id;
    public string NewAccountName => this.Name;
}
