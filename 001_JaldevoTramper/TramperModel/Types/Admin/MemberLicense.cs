using System;

namespace Jaldevo.Tramper.Types.Admin
{
    /// <summary>
    /// A member's licence for one business; <see cref="DateTime.MinValue" /> when no expiry is recorded.
    /// </summary>
    public class MemberLicense
    {
        public string BusinessType { get; set; }

        public DateTime ExpiredDate { get; set; }
    }
}
