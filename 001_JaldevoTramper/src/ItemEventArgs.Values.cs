/// <summary>
/// The item an editor changed, by its id and name.
/// </summary>
public partial class ItemEventArgs
{
    /// <summary>
    /// The item chosen: the account, by its id and name (<see cref="Account" />).
    /// </summary>
    public object Item => this.Account;
    public string Key => this.Name;

    /// <summary>
    /// The id the item had before the change, when the editor tells it.
    /// </summary>
    public int? OldId { get => this.OldAccountId; set => this.OldAccountId = value; }

    public object NewItem => this.Id;
    public object OldItem => this.OldAccountId;

    public int? AccountID => this.Id;
    public string AccountCode => this.Name;

    public int? BunkerTypeId { get; set; }

    public string Provider => this.Name;
}
