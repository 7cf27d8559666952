/*
 * Works out a statistics summary from a workbook's sheets and fills portal list rows of stored
 * workbooks with it. Calculate recalculates each non-null sheet through SheetResult.Calculate,
 * then adds its figures by sheet kind into running totals. It also appends charterer, cargo and
 * port names to the summary's lists, puts account ids into the caller's collection and gathers
 * every port date. The earliest and latest known dates become the commenced and completed dates.
 * The Describe methods run Calculate for a stored record, copy the totals into a row and catch any
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Statistics;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// Works out the statistics figures of a stored operation workbook from its sheets: each sheet's
    /// result is worked out as the sheet windows do (<see cref="SheetResult.Calculate" />) and the
    /// sheets' revenues, expenses, days and profits are added up.
    /// </summary>
    public static class OperationStatisticsCalculator
    {
        /// <summary>
        /// The name falls back from WorkbookName to Title to the display name, while the vessel is
        /// always the display name. Null sheet holders give null sheets, which the other overload
        /// skips.
        /// </summary>
        public static StatisticsSummary Calculate(OperationWorkbook workbook, StatisticsBaseDateType baseDateType, ICollection<int?> accountIds) =>
            Calculate(workbook.Sheets.Select(s => s?.Sheet), workbook.WorkbookName ?? workbook.Title ?? workbook.GetDisplayName(), workbook.GetDisplayName(), baseDateType, accountIds);

        /// <summary>
        /// The figures of the given sheets of one workbook, added up.
        /// </summary>
        public static StatisticsSummary Calculate(IEnumerable<ISheet> sheets, string workbookName, string vessel, StatisticsBaseDateType baseDateType, ICollection<int?> accountIds)
        {
            // One summary is made per call, so Count is 1 however many sheets the workbook has.
            var item = new StatisticsSummary
            {
                WorkbookName = workbookName,
                Vessel = vessel,
                Count = 1,
            };
            var dates = new List<DateTime?>();
            // Null sheets are skipped before any recalculation.
            foreach (var sheet in sheets.Where(s => s != null))
            {
                // Recalculated first so that the result fields read by the Add methods below are
                // filled in.
                SheetResult.Calculate(sheet);
                // Sheets of any other kind add nothing to the summary, though they have still been
                // recalculated.
                switch (sheet)
                {
                    case VoyageSheet voyage:
                        AddVoyage(item, voyage, dates, accountIds);
                        break;
                    case TimeCharterSheet timeCharter:
                        AddTimeCharter(item, timeCharter, dates, accountIds);
                        break;
                    case CargoReletSheet cargoRelet:
                        AddCargoRelet(item, cargoRelet, dates, accountIds);
                        break;
                }
            }
            // Example: port dates on days 3, none and 10 give commenced day 3 and completed day
            // 10. With no known dates, both stay null.
            var known = dates.Where(d => d.HasValue).Select(d => d.Value).ToList();
            item.CommencedDate = known.Count > 0 ? known.Min() : (DateTime?)null;
            item.CompletedDate = known.Count > 0 ? known.Max() : (DateTime?)null;
            // Only Completion picks the completed date; every other base date type uses the
            // commenced date.
            item.StatisticsDate = baseDateType == StatisticsBaseDateType.Completion ? item.CompletedDate : item.CommencedDate;
            return item;
        }

        /// <summary>
        /// Adds a voyage sheet's result. Revenue plus other income counts as both freight revenue
        /// and total revenue. Cargo expense is commission plus brokerage plus freight tax plus
        /// liner term. Each non-null cargo adds its names, account id and ports.
        /// </summary>
        private static void AddVoyage(StatisticsSummary item, VoyageSheet sheet, List<DateTime?> dates, ICollection<int?> accountIds)
        {
            var result = sheet.VoyageResultSection.ResultPlus;
            var cargos = sheet.CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            // A cargo without a quantity counts as zero.
            item.FreightQuantity = Add(item.FreightQuantity, cargos.Sum(cargo => cargo.Quantity.GetValueOrDefault()));
            item.FreightTotalFreight = Add(item.FreightTotalFreight, result.Revenue);
            item.FreightRevenue = Add(item.FreightRevenue, result.Revenue + result.OtherIncome);
            item.FreightProfit = Add(item.FreightProfit, result.Profit);
            item.CargoExpense = Add(item.CargoExpense, result.Commission + result.Brokerage + result.FreightTax + result.LinerTerm);
            item.BunkerExpense = Add(item.BunkerExpense, result.BunkerCost);
            item.PortCharge = Add(item.PortCharge, result.PortCharge);
            item.OperationOtherExpense = Add(item.OperationOtherExpense, result.OtherExpense);
            // Unit hire is not added up: a sheet with a rate replaces the earlier value, so the
            // last sheet with a rate wins.
            item.TcInUnitHire = sheet.Hire.Rate ?? item.TcInUnitHire;
            item.TcInTotalHire = Add(item.TcInTotalHire, result.HireExpense);
            item.OperationExpense = Add(item.OperationExpense, result.TotalExpense);
            item.TotalDuration = Add(item.TotalDuration, result.TotalDays);
            item.TotalRevenue = Add(item.TotalRevenue, result.Revenue + result.OtherIncome);
            item.TotalProfit = Add(item.TotalProfit, result.Profit);
            foreach (var cargo in cargos)
            {
                AddName(item.Cargo, cargo.CargoName ?? cargo.Cargo);
                AddName(item.Charterer, cargo.AccountInfo?.Name ?? cargo.AccountName ?? cargo.Account);
                // Account ids are added even when null, so the caller's collection can hold nulls
                // and duplicates.
                accountIds.Add(cargo.AccountInfo?.AccountId);
                AddPort(item.LoadingOrDeliveryPort, cargo.LoadingPort);
                AddPort(item.DischargingOrRedeliveryPort, cargo.DischargingPort);
            }
            // Each port gives both its arrival and departure, nulls included; nulls are dropped
            // only when the dates are reduced in Calculate.
            dates.AddRange(sheet.PortSection.Ports.SelectMany(port => new[] { port.Arrival, port.Departure }));
        }

        /// <summary>
        /// A time charter sheet counts as a charter out. The head charter's duration and the
        /// summary's revenue and profit fill both the TC out figures and the totals.
        /// </summary>
        private static void AddTimeCharter(StatisticsSummary item, TimeCharterSheet sheet, List<DateTime?> dates, ICollection<int?> accountIds)
        {
            var duration = sheet.HeadCp.Duration.GetValueOrDefault();
            // Bunker cost is quantity times unit price for each price row, with a missing value
            // counting as zero. For example, 500 at 600 and 100 at 800 give 380000.
            var bunker = sheet.BunkerExpense.BunkerPrices.Items.Sum(price => price.Quantity.GetValueOrDefault() * price.UnitPrice.Value.GetValueOrDefault());
            var revenue = sheet.Summary.Revenue.Value.GetValueOrDefault();
            var profit = sheet.Summary.Profit.Value.GetValueOrDefault();
            item.TcOutHireDuration = Add(item.TcOutHireDuration, duration);
            // The charter out's total hire and its revenue are both the summary revenue.
            item.TcOutHireTotalHire = Add(item.TcOutHireTotalHire, revenue);
            item.TcOutHireRevenue = Add(item.TcOutHireRevenue, revenue);
            item.TcOutHireProfit = Add(item.TcOutHireProfit, profit);
            item.TcInUnitHire = sheet.HeadCp.Hire.Rate ?? item.TcInUnitHire;
            // TC in hire is the head charter's net hire for its rate over the same duration, and
            // zero when that comes back null.
            item.TcInTotalHire = Add(item.TcInTotalHire, sheet.HeadCp.TotalNetHire(sheet.HeadCp.Hire.Rate, duration).GetValueOrDefault());
            item.BunkerExpense = Add(item.BunkerExpense, bunker);
            item.OperationExpense = Add(item.OperationExpense, sheet.Summary.Expense.Value.GetValueOrDefault());
            item.TotalDuration = Add(item.TotalDuration, duration);
            item.TotalRevenue = Add(item.TotalRevenue, revenue);
            item.TotalProfit = Add(item.TotalProfit, profit);
            AddName(item.Charterer, sheet.SubCp.AccountInfo?.Name ?? sheet.SubCp.Account);
            accountIds.Add(sheet.SubCp.AccountInfo?.AccountId);
            // Each end takes the sub charter's port, falling back to the head charter's port
            // separately for delivery and redelivery.
            AddPort(item.LoadingOrDeliveryPort, sheet.SubCp.DeliveryPort ?? sheet.HeadCp.DeliveryPort);
            AddPort(item.DischargingOrRedeliveryPort, sheet.SubCp.RedeliveryPort ?? sheet.HeadCp.RedeliveryPort);
            dates.AddRange(sheet.PortSection.Ports.SelectMany(port => new[] { port.ArrivalDate, port.DepartureDate }));
        }

        /// <summary>
        /// A cargo relet sheet counts its total expense both as cargo expense and as operation
        /// expense, and adds no duration or bunker cost.
        /// </summary>
        private static void AddCargoRelet(StatisticsSummary item, CargoReletSheet sheet, List<DateTime?> dates, ICollection<int?> accountIds)
        {
            var result = sheet.Result;
            var cargos = sheet.CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            item.FreightQuantity = Add(item.FreightQuantity, cargos.Sum(cargo => cargo.Quantity.GetValueOrDefault()));
            // Total freight is each cargo's quantity times its head charter freight. For example,
            // 20000 at 12.5 plus 10000 at 15 gives 400000.
            item.FreightTotalFreight = Add(item.FreightTotalFreight, cargos.Sum(cargo => cargo.Quantity.GetValueOrDefault() * cargo.HeadCp.Freight.GetValueOrDefault()));
            item.FreightRevenue = Add(item.FreightRevenue, result.TotalRevenue.Value.GetValueOrDefault());
            item.FreightProfit = Add(item.FreightProfit, result.Profit.Value.GetValueOrDefault());
            item.CargoExpense = Add(item.CargoExpense, result.TotalExpense.Value.GetValueOrDefault());
            item.OperationExpense = Add(item.OperationExpense, result.TotalExpense.Value.GetValueOrDefault());
            item.TotalRevenue = Add(item.TotalRevenue, result.TotalRevenue.Value.GetValueOrDefault());
            item.TotalProfit = Add(item.TotalProfit, result.Profit.Value.GetValueOrDefault());
            foreach (var cargo in cargos)
            {
                AddName(item.Cargo, cargo.CargoName ?? cargo.Cargo);
                // Here the charterer and account id come from each cargo's head charter, not from
                // its account info as in voyages.
                AddName(item.Charterer, cargo.HeadCp.Account);
                accountIds.Add(cargo.HeadCp.AccountId);
                AddPort(item.LoadingOrDeliveryPort, cargo.LoadingPort);
                AddPort(item.DischargingOrRedeliveryPort, cargo.DischargingPort);
            }
            dates.AddRange(sheet.PortSection.Ports.SelectMany(port => new[] { port.Arrival, port.Departure }));
        }

        /// <summary>
        /// Fills the portal list's row of a stored operation workbook with the workbook's figures;
        /// a workbook whose figures cannot be worked out, or that has no dates, is marked as having
        /// no valid statistics data.
        /// </summary>
        public static OperationWorkbookItem Describe(this OperationWorkbookItem item, StoredRecord<OperationWorkbook> record)
        {
            // Fields that don't depend on the figures are set before the try, so they stay filled
            // when the calculation fails.
            var workbook = record.Value;
            item.Vessel = workbook.GetDisplayName();
            item.Author = workbook.Operator?.Name;
            item.Updated = record.Saved;
            // A sheet type already on the row is kept; otherwise it comes from the first sheet
            // that has one, and stays null if none has.
            item.SheetType = item.SheetType ?? workbook.Sheets.Select(s => s?.Sheet?.SheetType).FirstOrDefault(t => t.HasValue);
            try
            {
                // Account ids go into a throwaway list, since the row uses none.
                var summary = Calculate(workbook, StatisticsBaseDateType.InOperation, new List<int?>());
                item.Account = summary.Charterer;
                item.Cargo = summary.Cargo;
                // Only voyage and relet sheets set a freight quantity, and Add never returns null.
                // So a workbook with any such sheet shows its quantity, even zero, and only a
                // charter-out-only workbook shows the duration.
                item.QuantityOrDuration = summary.FreightQuantity ?? summary.TcOutHireDuration;
                item.LoadingOrDeliveryPort = summary.LoadingOrDeliveryPort;
                item.DischargingOrRedeliveryPort = summary.DischargingOrRedeliveryPort;
                item.Profit = summary.TotalProfit;
                item.CommencedDate = summary.CommencedDate;
                item.CompletedDate = summary.CompletedDate;
                // A workbook with no known port date is marked invalid even though its other
                // figures were filled in.
                item.InvalidStatisticsData = !summary.CommencedDate.HasValue;
            }
            catch (Exception)
            {
                // Any exception marks the row invalid, while the fields set before the try remain.
                item.InvalidStatisticsData = true;
            }
            return item;
        }

        /// <summary>
        /// Fills the portal list's row of a sheet of a stored estimation workbook (the whole
        /// workbook's sheets for a workbook row) with its vessel and figures.
        /// </summary>
        public static EstimationSheetItem Describe(this EstimationSheetItem item, StoredRecord<Workbook> record)
        {
            var workbook = record.Value;
            // A workbook row takes every non-null sheet; a sheet row takes only the sheet whose Id
            // matches the row's SheetId.
            var sheets = workbook.Sheets.Where(s => s != null && (item.IsWorkbook || s.Id == item.SheetId)).Select(s => s.Sheet);
            item.Mv = workbook.Vessel?.Name;
            item.Updated = record.Saved;
            try
            {
                // The row's workbook name and vessel name are passed through as the summary's
                // labels.
                var summary = Calculate(sheets, item.WorkbookName, item.Mv, StatisticsBaseDateType.InOperation, new List<int?>());
                // The summary lists keep repeated names, so each distinct charterer and cargo is
                // joined once here.
                item.Account = string.Join(", ", summary.Charterer.Distinct());
                item.Cargo = string.Join(", ", summary.Cargo.Distinct());
                item.QuantityOrDuration = summary.FreightQuantity ?? summary.TcOutHireDuration;
                item.LoadingPorts = summary.LoadingOrDeliveryPort;
                item.DeliveryPorts = summary.DischargingOrRedeliveryPort;
                item.Cbase = summary.DailyCbase;
                item.Hire = summary.TcInUnitHire;
                item.Profit = summary.TotalProfit;
            }
            catch (Exception)
            {
                // A sheet whose figures cannot be worked out keeps its row without them.
            }
            return item;
        }

        /// <summary>
        /// A null sum counts as zero, so the first sheet turns a null total into its own value. For
        /// example, null plus 1500 gives 1500, and the result is never null.
        /// </summary>
        private static double? Add(double? sum, double value) => sum.GetValueOrDefault() + value;

        /// <summary>
        /// Null and empty names are skipped; duplicates are kept.
        /// </summary>
        private static void AddName(List<string> names, string name)
        {
            if (!string.IsNullOrEmpty(name))
                names.Add(name);
        }

        /// <summary>
        /// Only ports of the Port type are listed; other IPort values and null are skipped.
        /// </summary>
        private static void AddPort(List<IPortDescriptor> ports, IPort port)
        {
            if (port is Port known)
                ports.Add(new PortDescriptor(known));
        }
    }
}
