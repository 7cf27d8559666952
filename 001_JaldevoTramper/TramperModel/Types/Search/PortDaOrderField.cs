/*
 * Fields a port DA list can be ordered by, matching the display columns of PortDaItem.
 */
namespace Jaldevo.Tramper.Types.Search
{
    public enum PortDaOrderField
    {
        Updated,
        WorkbookName,
        SheetName,
        PortType,
        Port,
        Anchorage,
        VesselName,
        VesselDwt,
        VesselGrt,
        VesselNrt,
        CargoName,
        CargoQuantity,
        Account,
        Departure,
        PortCharge,
        Updater,
    }
}
