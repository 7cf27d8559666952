using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Admin
{
    /// <summary>
    /// A member of the company.
    /// </summary>
    public class MemberItem : ICloneable
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public MemberStatus Status { get; set; }

        /// <summary>
        /// Whether the member is the admin that the company's account is connected to.
        /// </summary>
        public bool IsConnectAdmin { get; set; }

        public string Remark { get; set; }

        public List<MemberLicense> MemberLicenseList { get; set; } = new List<MemberLicense>();

        public bool IsAdminAndConnected() => Status == MemberStatus.Admin && IsConnectAdmin;

        public object Clone()
        {
            var clone = (MemberItem)MemberwiseClone();
            clone.MemberLicenseList = MemberLicenseList.ToList();
            return clone;
        }
    }
}
