using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

public partial class CargoReletReport6
{
    /// <summary>
    /// Nested, since the table routine it calls is private to the report.
    /// </summary>
    private static class InstanceHolder4963
    {
        public static void bqdp(CargoReletReport6 report, IList<OtherItem> items, XRTable table) => report.FillOtherItemsTable(items, table);
    }
}
