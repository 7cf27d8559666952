/*
 * Which years an EU ETS view shows, from all to next year.
 */
namespace Jaldevo.Tramper.ViewModel.Ets
{
    public enum EuEtsYearViewType
    {
        All,
        LastYear,
        CurrentYear,
        NextYear,
    }
}
