using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// A business partner as the account list shows it.
    /// </summary>
    public class AccountItem
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public List<string> Aliases { get; set; } = new List<string>();

        public PortalAccountType Type { get; set; }

        public int AccountId { get => Id ?? 0; set => Id = value; }

        public string AccountNameText => Name;

        /// <summary>
        /// The persons in charge at the account.
        /// </summary>
        public List<string> Pics { get; set; } = new List<string>();
    }
}
