using System;

namespace Jaldevo.Tramper.Types.Account
{
    /// <summary>
    /// A business partner as lists and calendars show it.
    /// </summary>
    public class AccountInfo : ICloneable
    {
        public int? Id { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
