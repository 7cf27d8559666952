/*
 * Where a workspace port lies: in port or at sea.
 */
namespace Jaldevo.Types
{
    public enum WorkspacePortLocationTypes
    {
        INPORT,
        ATSEA,
    }
}
