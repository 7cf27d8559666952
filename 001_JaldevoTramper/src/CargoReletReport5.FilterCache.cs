/*
 * Nested serializable helper offering a flag test, an index cutoff and an amount reader over
 * OtherItem, with static delegate fields whose signatures match those three methods and a shared
 * Instance.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
public partial class CargoReletReport5 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
    [System.Serializable()]
    internal sealed class FilterCache {
        public static System.Func<Jaldevo.Tramper.Types.OtherItem, bool> ItemFilter;
        public static System.Func<Jaldevo.Tramper.Types.OtherItem, int, bool> IndexedItemFilter;
        public static System.Func<Jaldevo.Tramper.Types.OtherItem, double> AmountSelector;
        public static readonly CargoReletReport5.FilterCache Instance = InstanceHolder4893.bqcz();
        public FilterCache() {
        }
        internal bool IsFlagged(Jaldevo.Tramper.Types.OtherItem item) {
            // The bool from bomu becomes 1 or 0 and is compared with what avrh(0) returns, so the
            // result is true only when the two are equal.
            return (InstanceHolder5032.bomu(item) ? 1 : 0) == ConstantProvider.avrh(0);
        }
        internal bool ExceedsThreshold(Jaldevo.Tramper.Types.OtherItem item, int index) {
            // The comparison is strict, so an index equal to avrh(3) yields false.
            return index > ConstantProvider.avrh(3);
        }
        internal double ReadNullableAmount(Jaldevo.Tramper.Types.OtherItem item) {
            System.Nullable<double> amount;
            amount = item.AmountOnSale;
            // Value throws InvalidOperationException when amount holds no value, and no default is
            // substituted.
            return amount.Value;
        }
    }
}
