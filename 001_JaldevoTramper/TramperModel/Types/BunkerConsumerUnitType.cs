/*
 * Lists the kinds of consumer unit that can use bunkers.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BunkerConsumerUnitType
    {
        AeOther,
        AeSea,
        BoilerAux,
        HeatEssential,
        OtherConsumer,
    }
}
