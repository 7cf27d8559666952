using System;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// An account: its id, the id of its denominator and its name.
    /// </summary>
    public class AccountInfo : ICloneable
    {
        public AccountInfo()
        {
        }

        public AccountInfo(int? accountId, int? denominatorId)
        {
            AccountId = accountId;
            DenominatorId = denominatorId;
        }

        public int? AccountId { get; set; }

        public int? DenominatorId { get; set; }

        public string Name { get; set; }

        public bool Invalidated { get; set; }

        public double? VatRate { get; set; }

        public void ChangeId(int? accountId) => AccountId = accountId;

        public void ChangeName(string name) => Name = name;

        public void ChangeVatRate(double? vatRate) => VatRate = vatRate;

        public string GetName() => Name;

        public bool IsInvalidated() => Invalidated;

        public bool IsEmpty() => AccountId is null;

        public int? Id { get; set; }

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// An account with a name but no id was typed in and not chosen from the account list.
        /// </summary>
        public bool IsIncomplete => AccountId is null && !string.IsNullOrEmpty(Name);

        public string FinanceCode { get; set; }

        public string OwnerCode { get; set; }

        public int? AccountNo => AccountId;

        public int? AccountCode => DenominatorId;

        public int? ID
        {
            get => AccountId;
            set => AccountId = value;
        }

        /// <summary>
        /// Whether the account is used in a voyage already.
        /// </summary>
        public bool Used { get; set; }

        public bool IsUsed() => Used;

        /// <summary>
        /// Where an account is kept by its id (a commission's account), the account gives its id.
        /// </summary>
        public static implicit operator int?(AccountInfo account) => account?.AccountId;

        public double? CommissionRate { get; set; }

        public double? AddressCommissionRate { get; set; }

        public string Code { get; set; }

        public bool IsGroup { get; set; }

        public string ToCode() => Code;
    }
}
