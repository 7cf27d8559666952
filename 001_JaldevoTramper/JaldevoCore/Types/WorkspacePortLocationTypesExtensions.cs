/*
 * Name returns the member's own text, so INPORT gives "INPORT".
 */
namespace Jaldevo.Types
{
    public static class WorkspacePortLocationTypesExtensions
    {
        public static string Name(this WorkspacePortLocationTypes type)
        {
            return type.ToString();
        }
    }
}
