namespace Jaldevo.Tramper.Types.Ets
{
    public class VesselEuEtsWorkbookItem : EuEtsItem
    {
    }
}
