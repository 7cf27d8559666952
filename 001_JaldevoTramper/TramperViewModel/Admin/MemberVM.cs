using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Admin;

namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// View model of the member page. The server that keeps the members is not rebuilt here: the
    /// members are kept in this view model only.
    /// </summary>
    public class MemberVM
    {
        private readonly List<MemberItem> allMembers = new List<MemberItem>();

        public ObservableCollection<MemberItem> Members { get; } = new ObservableCollection<MemberItem>();

        /// <summary>
        /// Whether withdrawn members are listed too.
        /// </summary>
        public bool IsWithdrawnShown { get; set; }

        /// <summary>
        /// The ids of the members selected for the licences the company holds.
        /// </summary>
        public HashSet<int> SelectedMemberIds { get; } = new HashSet<int>();

        public int TotalSelectableMemberCount { get; set; }

        public int NumberOfNPOSelectedMembers => SelectedMemberIds.Count;

        public bool IsMemberInSelected(int memberId) => SelectedMemberIds.Contains(memberId);

        public void Load(IEnumerable<MemberItem> members)
        {
            allMembers.Clear();
            allMembers.AddRange(members);
            Refresh();
        }

        /// <summary>
        /// Lists the members again.
        /// </summary>
        public void Refresh()
        {
            Members.Clear();
            foreach (var member in allMembers.Where(member => IsWithdrawnShown || member.Status != MemberStatus.Withdrawn))
                Members.Add(member);
        }

        /// <summary>
        /// Lists the members again after the member with the id changed.
        /// </summary>
        public void Refresh(int memberId)
        {
            allMembers.RemoveAll(member => member.Id == memberId && member.Status == MemberStatus.Withdrawn);
            Refresh();
        }

        /// <summary>
        /// Approves the member's request to join: the member becomes a user.
        /// </summary>
        public void EditMemberStatus(int memberId)
        {
            var member = allMembers.FirstOrDefault(item => item.Id == memberId);
            if (member == null || member.Status != MemberStatus.Request)
                return;

            member.Status = MemberStatus.User;
            Refresh();
        }
    }
}
