/*
 * Declares, inside the CargoReletReport2 report, a serializable helper that holds a single shared
 * instance and static delegate fields whose signatures match its instance methods, which test
 * other-fee items and port items and read their fee amounts.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo;
using Jaldevo.App.Report;
using Jaldevo.Seal;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.WeatherRouting;

public partial class CargoReletReport2 : XtraReport , IReport
{
    [Serializable]
    internal sealed class ItemFilters
    {
        /// <summary>
        /// One shared instance, created once when the class is first used.
        /// </summary>
        public static readonly ItemFilters Instance = new ItemFilters();

        public static Func<OtherItem, bool> IsInactiveItem;

        public static Func<OtherItem, int, bool> IndexAboveThreshold;

        public static Func<OtherItem, double> ItemAmountReader;

        public static Func<CargoReletPortItem, bool> PortItemSelector;

        internal bool MatchesFlag(OtherItem item) => item.DefaultFee == TriState.Yes;

        /// <summary>
        /// Only the index is checked, so 4 gives true and 3 gives false, whatever the item.
        /// </summary>
        internal bool ExceedsLimit(OtherItem item, int a) => a > 3;

        internal double ReadItemAmount(OtherItem item) => item.Fee.Value;

        /// <summary>
        /// An item counts as selected exactly when its FeeInclude flag is true.
        /// </summary>
        internal bool IsPortItemSelected(CargoReletPortItem item) => item.FeeInclude;
    }
}
