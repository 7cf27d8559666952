/*
 * Returns true only when the item has a Port whose IsSeaPort is true; a null Port gives false.
 */
using Jaldevo.Tramper.Types;

public static class TcOutPortStatusChecker
{
    public static bool IsSeaPort(HirePortItem item) => item.Port?.IsSeaPort == true;
}
