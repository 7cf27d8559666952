/*
 * Adds a private check to the portrait cargo relet report that tests an other-item's no-good flag.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetPortraitReport : XtraReport, IReport
    {
        private bool IsNogoodOther(OtherItem item)
        {
            // Maps the flag to the integer of a DBZero value and returns true only when that
            // integer equals 1.
            return (item.IsNogood ? (int)DBZero.One : (int)DBZero.Zero) == 1;
        }
    }
}
