/*
 * Pages of the options dialog, from General through System.
 */
namespace Jaldevo.Tramper.Types
{
    public enum OptionDialogType
    {
        General,
        Display,
        Map,
        PersonalInformation,
        Navigation,
        Canal,
        Network,
        Notice,
        System,
    }
}
