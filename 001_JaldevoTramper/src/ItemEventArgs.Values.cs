/// <summary>
/// The item an editor changed, by its id and name, and the name it had before.
/// </summary>
public partial class ItemEventArgs
{
    public object Item => this.Id;
    public string Key => this.Name;
    public string OldValue { get; set; }
    public string NewValue => this.Name;
}
