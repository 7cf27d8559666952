using DevExpress.XtraReports.UI;
using System;
using Jaldevo.Tramper.Types;

public partial class CargoReletReport6: XtraReport,Jaldevo.App.Report.IReport {
	[Serializable]
	internal sealed class FilterPredicates {
		public static readonly FilterPredicates Instance = new FilterPredicates();
		public static Func<OtherItem,bool> IsUnflaggedFilter;
		public static Func<OtherItem,int,bool> IsBeyondThresholdFilter;
		public static Func<OtherItem,double> ItemValueSelector;
		
		internal bool IsUnflagged(OtherItem item) {
			// Keeps only items whose NDV flag is false.
			return (item.NDV ? 1 : 0) == 0;
		}
		
		internal bool IsBeyondThreshold(OtherItem item, int a) {
			// True from index 6 on, the items that the summary row counts in place of row 6; the item
			// itself is ignored.
			return a > 5;
		}
		
		internal double GetItemValue(OtherItem item) {
			double? a = item.AmountOnSale;
			// A missing sale amount counts as 0, so an item without one adds nothing to a sum.
			return a??0;
		}
	}
}
