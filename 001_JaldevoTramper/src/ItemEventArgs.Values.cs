/// <summary>
/// The item an editor changed, by its id and name.
/// </summary>
public partial class ItemEventArgs
{
    public object Item => this.Id;
    public string Key => this.Name;
}
