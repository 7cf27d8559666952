/// <summary>
/// An account name given the id of an account of that name.
/// </summary>
public partial class ItemRenamedEventArgs
{
    public string AccountName => this.NewName;
    public int? AccountId => this.NewId;

    /// <summary>
    /// Whether the name was given an account id.
    /// </summary>
    public bool AccountFlag => this.NewId.HasValue;

    /// <summary>
    /// The kind of record the accounts are used in, when the editor tells it.
    /// </summary>
    public string ModuleType { get; set; }

    /// <summary>
    /// The ids of the accounts that bear the name.
    /// </summary>
    public int[] DuplicatedAccounts { get; set; }
}
