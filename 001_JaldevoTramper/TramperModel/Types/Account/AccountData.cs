using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Account
{
    public class AccountData
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public List<string> Aliases { get; set; } = new List<string>();

        public int? accountId { get; set; }

        public string name { get; set; }

        public string abbrName { get; set; }

        public string countryCode { get; set; }

        public double? gmtOffset { get; set; }

        public string BusinessType { get; set; }

        public string Country { get; set; }

        /// <summary>
        /// The account's telephone and fax numbers, the main one first.
        /// </summary>
        public List<AccountNumber> Numbers { get; set; } = new List<AccountNumber>();

        public List<string> Websites { get; set; } = new List<string>();

        /// <summary>
        /// The persons in charge at the account.
        /// </summary>
        public List<AccountPic> Pics { get; set; } = new List<AccountPic>();

        /// <summary>
        /// The account's addresses, one a tab of its address list.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<AddressInfo> Addresses { get; set; } = new System.Collections.ObjectModel.ObservableCollection<AddressInfo>();

        /// <summary>
        /// The account's related accounts.
        /// </summary>
        public List<RelationInfo> Relations { get; set; } = new List<RelationInfo>();
    }
}
