/*
 * Fields an account list can be ordered by: name, Pic or email.
 */
namespace Jaldevo.Tramper.Types.Search
{
    public enum AccountOrderField
    {
        AccountName,
        Pic,
        Email,
    }
}
