/*
 * Computes time-charter report figures from a TimeCharterVM. The two static methods take a
 * CharterContext by reference. Each walks chains of accessor calls rooted at
 * PortItemRootSource.Get on the charter and turns each nullable result into a double with
 * NullableValueReader.Read before adding or subtracting it. The nested TimeCharterSelectors class
 * holds one delegate field per figure, a shared default instance, and getter methods that each
 * read one value from the same root.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class TimeCharterReport : XtraReport, IReport {

    /// <summary>
    /// Adds two separate readings: one from the ValueSource branch and one from the
    /// InstanceHolder1573 branch under SingletonHolder544.
    /// </summary>
    internal static double CalculateAdvanceTotal(ref CharterContext context) {
        double? value = InstanceHolder1523.Get(InstanceHolder1513.Get(InstanceHolder1563.Get(ValueSource.Get(PortItemRootSource.Get(context.Charter)))));
        double total = NullableValueReader.Read(ref value);
        // value is reassigned before the second Read, because the first Read received it by
        // reference.
        value = InstanceHolder1543.Get(InstanceHolder1573.Get(SingletonHolder544.Get(PortItemRootSource.Get(context.Charter))));
        return total + NullableValueReader.Read(ref value);
    }

    /// <summary>
    /// Returns a + b − c − d. The first two terms are the InstanceHolder1683 and AmountReader
    /// readings of the InstanceHolder1573 branch. The last two are the same two readings of the
    /// InstanceHolder1533 branch. For example, readings 100, 20, 30 and 5 give 85.
    /// </summary>
    internal static double CalculateAdvanceBalance(ref CharterContext context) {
        double? value = InstanceHolder1683.Get(InstanceHolder1573.Get(SingletonHolder544.Get(PortItemRootSource.Get(context.Charter))));
        double balance = NullableValueReader.Read(ref value);
        value = AmountReader.Get(InstanceHolder1573.Get(SingletonHolder544.Get(PortItemRootSource.Get(context.Charter))));
        balance += NullableValueReader.Read(ref value);
        value = InstanceHolder1683.Get(InstanceHolder1533.Get(SingletonHolder544.Get(PortItemRootSource.Get(context.Charter))));
        balance -= NullableValueReader.Read(ref value);
        value = AmountReader.Get(InstanceHolder1533.Get(SingletonHolder544.Get(PortItemRootSource.Get(context.Charter))));
        return balance - NullableValueReader.Read(ref value);
    }

    [Serializable]
    internal sealed class TimeCharterSelectors {
        public static Func<TimeCharterVM, double> NetHireSelector;
        public static Func<TimeCharterVM, double> GrossHireSelector;
        public static Func<TimeCharterVM, double> BunkerSelector;
        public static Func<TimeCharterVM, double> BunkerCostSelector;
        public static Func<TimeCharterVM, double> PortSelector;
        public static Func<TimeCharterVM, double> PortCostSelector;
        public static Func<TimeCharterVM, double> CommissionSelector;
        public static Func<TimeCharterVM, double> CommissionAmountSelector;
        public static Func<TimeCharterVM, double> DeliverySelector;
        public static Func<TimeCharterVM, double> RedeliverySelector;

        /// <summary>
        /// Created once during type initialization through InstanceHolder1693.Get and shared by
        /// every user of DefaultSelectors.
        /// </summary>
        public static readonly TimeCharterSelectors DefaultSelectors = InstanceHolder1693.Get();

        public TimeCharterSelectors() {
        }

        internal double GetNetHireValue(TimeCharterVM item) {
            return InstanceHolder1493.Get(InstanceHolder1483.Get(CurrencyFormatter.Get(DistanceReader.Get(PortItemRootSource.Get(item)))));
        }

        internal double GetGrossHireValue(TimeCharterVM item) {
            return InstanceHolder1493.Get(InstanceHolder1483.Get(CurrencyFormatter.Get(DistanceReader.Get(PortItemRootSource.Get(item)))));
        }

        internal double GetBunkerValue(TimeCharterVM item) {
            return InstanceHolder1553.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetBunkerCostValue(TimeCharterVM item) {
            return InstanceHolder1553.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetPortValue(TimeCharterVM item) {
            return InstanceHolder1583.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetPortCostValue(TimeCharterVM item) {
            return InstanceHolder1583.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetCommissionValue(TimeCharterVM item) {
            return InstanceHolder1663.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetCommissionAmount(TimeCharterVM item) {
            return InstanceHolder1663.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetDeliveryValue(TimeCharterVM item) {
            return InstanceHolder1673.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }

        internal double GetRedeliveryValue(TimeCharterVM item) {
            return InstanceHolder1673.Get(CostSource.Get(PortItemRootSource.Get(item)));
        }
    }

    /// <summary>
    /// Auto layout leaves field order to the runtime, so this struct has no fixed memory layout.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct CharterContext {
        public TimeCharterVM Charter;
    }
}
