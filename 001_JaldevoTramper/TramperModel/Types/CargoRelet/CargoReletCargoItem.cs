namespace Jaldevo.Tramper.Types.CargoRelet;

public class CargoReletCargoItem : RouteCargoItem
{
}
