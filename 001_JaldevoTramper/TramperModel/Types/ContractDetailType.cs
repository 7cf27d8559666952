/*
 * Lists the kinds of detail a contract view can show.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ContractDetailType
    {
        None,
        Total,
        Usage,
        Spot,
        CargoVessels,
        LoadTimeCharter,
        RedeliveryTimeCharter,
        CharterParty,
        Speed,
    }
}
