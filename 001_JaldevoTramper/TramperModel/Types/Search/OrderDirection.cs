/*
 * Sort directions. Asc and Desc are aliases that share the values of Ascending and Descending.
 */
namespace Jaldevo.Tramper.Types.Search
{
    public enum OrderDirection
    {
        Ascending,
        Descending,
        Asc = Ascending,
        Desc = Descending,
    }
}
