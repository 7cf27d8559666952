using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Account
{
    public class AccountData
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public List<string> Aliases { get; set; } = new List<string>();
    }
}
