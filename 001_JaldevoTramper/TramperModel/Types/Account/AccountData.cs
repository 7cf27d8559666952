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
    }
}
