/// <summary>
/// An account chosen in an account editor: its id and name.
/// </summary>
public partial class ItemEventArgs
{
    public int? NewAccountId => this.Id;
    public string NewAccountName => this.Name;

    /// <summary>
    /// The account chosen: its id and name (a typed name comes without an id); where it is kept
    /// by its id, it gives the id.
    /// </summary>
    public Jaldevo.Tramper.Types.Account.AccountInfo Account => this.Id == null && this.Name == null ? null : new Jaldevo.Tramper.Types.Account.AccountInfo { AccountId = this.Id, Name = this.Name };

    /// <summary>
    /// The name of the counterparty, as the account is named.
    /// </summary>
    public string Counterparty => this.Name;
    public int? Acc => this.Id;
    public string ActualName => this.Name;

    /// <summary>
    /// The name the account editor held before the change, when the editor tells it.
    /// </summary>
    public string OldValue { get; set; }

    public string NewValue => this.Name;

    public int? ID => this.Id;

    /// <summary>
    /// The type of the account chosen, when the editor tells it.
    /// </summary>
    public string AccountType { get; set; }

    /// <summary>
    /// The account chosen, as the editor's value: its id.
    /// </summary>
    public object Value => this.Id;

    /// <summary>
    /// The country of the account chosen, when the editor tells it.
    /// </summary>
    public string CountryCode { get; set; }

    /// <summary>
    /// The id of the account the editor held before the change, when the editor tells it.
    /// </summary>
    public int? OldAccountId { get; set; }

    public int? AccountId => this.Id;
    /// <summary>
    /// The account chosen: its id.
    /// </summary>
    public int? AccountVM => this.Id;
    /// <summary>
    /// The account held before the change: its id.
    /// </summary>
    public int? AccountBackup => this.OldAccountId;
    /// <summary>
    /// The account chosen: its id, as its code.
    /// </summary>
    public int? Code => this.Id;

    /// <summary>
    /// The commission rates of the account chosen, when the editor tells them.
    /// </summary>
    public double? CommissionRate { get; set; }

    public double? AddressCommissionRate { get; set; }
    /// <summary>
    /// The account chosen: its id.
    /// </summary>
    public int? SelectedAccount => this.Id;
    /// <summary>
    /// The text the editor shows for the item: its name.
    /// </summary>
    public string NewText => this.Name;
    /// <summary>
    /// Whether the user typed the item rather than picked it.
    /// </summary>
    public bool IsByUserInput { get; set; }

    public string AccountName => this.Name;

    /// <summary>
    /// The name the account had before the change (<see cref="OldValue" />).
    /// </summary>
    public string OldName { get => this.OldValue; set => this.OldValue = value; }

    public string NewName => this.Name;

    /// <summary>
    /// The item the editor chose, as the editor shows it: its name.
    /// </summary>
    public object SelectedItem => this.Name;

    /// <summary>
    /// True when the account was made from a name typed in the editor.
    /// </summary>
    public bool IsCreatedNewName { get; set; }

    /// <summary>
    /// The bank account chosen with the account, if any.
    /// </summary>
    public object AccountBankAccount { get; set; }
}

