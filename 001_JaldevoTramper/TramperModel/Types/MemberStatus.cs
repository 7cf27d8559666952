/*
 * Lists a member's roles and join or withdrawal states.
 */
namespace Jaldevo.Tramper.Types
{
    public enum MemberStatus
    {
        User,
        Admin,
        Join,
        Request,
        Withdrawn,
    }
}
