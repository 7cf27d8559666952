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
    /// <summary>
    /// The account name that several accounts bear.
    /// </summary>
    public string BaseAccount => this.OldName;

    /// <summary>
    /// The ids of the parent accounts of the accounts that bear the name.
    /// </summary>
    public int[] ParentAccountIds { get; set; }

    /// <summary>
    /// The id of the account the name is given.
    /// </summary>
    public int? ExcelAccId => this.NewId;

    /// <summary>
    /// The finance code of the account the name is given, when the editor tells it.
    /// </summary>
    public string FinanceCode { get; set; }

    /// <summary>
    /// The owner code of the account the name is given, when the editor tells it.
    /// </summary>
    public string OwnerCode { get; set; }

    /// <summary>
    /// The accounts that take the new id: the account the name is given, by its id and name.
    /// </summary>
    public System.Collections.Generic.List<Jaldevo.Tramper.Types.Account.AccountInfo> AccountInfos => new System.Collections.Generic.List<Jaldevo.Tramper.Types.Account.AccountInfo> { new Jaldevo.Tramper.Types.Account.AccountInfo { AccountId = this.NewId, Name = this.NewName } };

    /// <summary>
    /// Whether the accounts start again from the new id rather than keep their own.
    /// </summary>
    public bool Reset { get; set; }

    /// <summary>
    /// Whether the change comes from a vessel's port workbook.
    /// </summary>
    public bool FromVesselPortWorkbook { get; set; }

    /// <summary>
    /// The grid row the renamed account is in, when the editor sits in a grid.
    /// </summary>
    public int RowHandle { get; set; }

    /// <summary>
    /// The type of the account the name is given, when the editor tells it.
    /// </summary>
    public string AccountType { get; set; }

    /// <summary>
    /// The id of the existing item that already bears the name, when the editor tells it.
    /// </summary>
    public int? ExistId { get; set; }

    /// <summary>
    /// The master name the duplicated items share.
    /// </summary>
    public string SameMasterName => this.OldName;

    public int[] AccountIdList => this.DuplicatedAccounts;

    /// <summary>
    /// Whether the renamed item is saved, when the editor tells it.
    /// </summary>
    public bool SaveStatus { get; set; }

    public string Name => this.NewName;

    /// <summary>
    /// The id the duplicated items are merged into, when the editor tells it.
    /// </summary>
    public int? BaseId { get; set; }

    public int? Id => this.NewId;

    public int Index => this.RowHandle;

    /// <summary>
    /// The ids of the items that bear the name and take the given id.
    /// </summary>
    public int[] DuplicatedIds => this.DuplicatedAccounts;

    public int? SourceId => this.NewId;

    public string SourceName => this.NewName;

    public int? CounterpartyId => this.NewId;

    /// <summary>
    /// The branch of the account the name is given, when the editor tells it.
    /// </summary>
    public int? BranchId { get; set; }

    /// <summary>
    /// The contact of the account the name is given, when the editor tells it.
    /// </summary>
    public int? ContactId { get; set; }

    /// <summary>
    /// The id the item had before it was renamed, when the editor tells it.
    /// </summary>
    public int? OldId { get; set; }

    public string Code => this.OldName;

    public string NewCode => this.NewName;

    public int? Account_Id => this.NewId;

    /// <summary>
    /// The id the user chose for the duplicated items.
    /// </summary>
    public T GetSelectedItemValue<T>() => (T)(object)this.NewId;

    /// <summary>
    /// The name the user chose for the duplicated items.
    /// </summary>
    public T GetSelectedItemNative<T>() => (T)(object)this.NewName;

    /// <summary>
    /// The id the items had before the choice, when the editor tells it.
    /// </summary>
    public int? GetvalueId() => this.OldId;

    /// <summary>
    /// The name the duplicated accounts take.
    /// </summary>
    public string Backup1 => this.NewName;
    public int? EditableValue => this.NewId;

    /// <summary>
    /// The id the duplicated accounts take.
    /// </summary>
    public int? Backup2 => this.NewId;
    public int[] SalaryCategory => this.DuplicatedAccounts;

    /// <summary>
    /// The item the name is given: its id.
    /// </summary>
    public object Item => this.NewId;

    public string NewValue => this.NewName;

    public string OldValue => this.OldName;

    /// <summary>
    /// The row of the workbook the account was renamed in.
    /// </summary>
    public int WorkbookRow => this.RowHandle;

    public string OldAccount => this.OldName;

    public int? NewAccount => this.NewId;

    public int? NewAccountId => this.NewId;

    public string BaseAccountName => this.OldName;

    public int? BaseAccountId => this.BaseId;

    public int[] DuplicatedAccountId => this.DuplicatedAccounts;

    public int[] DuplicatedAccountIds => this.DuplicatedAccounts;

    public int[] AccountIds => this.DuplicatedAccounts;

    public System.Collections.Generic.IList<int> AccountsId => this.DuplicatedAccounts;

    public System.Collections.Generic.IList<int> DuplicatedAccountsId => this.DuplicatedAccounts;

    public string OldAccountName => this.OldName;

    public string AccountNames => this.OldName;

    public string DuplicatedAccountsName => this.OldName;

    public string NewAccountName => this.NewName;

    public string NewUniqueAccountName => this.NewName;

    public string AccountTypes => this.AccountType;

    public string Type => this.AccountType;

    /// <summary>
    /// The account the name is given: its id.
    /// </summary>
    public object Account => this.NewId;

    /// <summary>
    /// The bank account chosen with the account, if any.
    /// </summary>
    public object AccountBankAccount { get; set; }

    /// <summary>
    /// Whether the account is applied to every line, not only those of the duplicated accounts.
    /// </summary>
    public bool IsApplyAll { get; set; }

    /// <summary>
    /// Whether only the accounts that bore the name at first (<see cref="DuplicatedAccounts" />)
    /// are meant, as they are when the editor names them.
    /// </summary>
    public bool IsOriginalDuplicatedAccounts { get; set; } = true;
}
