/*
 * Edits one invoice of a hire statement and works out its amounts. The invoice lives in
 * Data.Invoice. Fill copies its lists into the grid collections when the view model is built, and
 * the grid handlers edit those collections, almost always inside Change. Calculate first writes
 * the collections back into the invoice. It then rebuilds every debit and credit line, the VAT,
 * the net amount and the balance, and fills Items and OutputItems for the view and for
 * CreateInvoiceDocument. Header and contract handlers write the invoice itself, and the Bld_
 * methods validate dates before writing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of an invoice of a hire statement: its output lines and the lines to highlight.
    /// </summary>
    public class HireSoaInvoiceVM : SoaInvoiceVM
    {
        /// <summary>
        /// Filled by Calculate with the same lines as Items, each carrying the object it came from.
        /// CreateInvoiceDocument prints this list.
        /// </summary>
        public ObservableCollection<HireSoaOutputItem> OutputItems { get; } = new ObservableCollection<HireSoaOutputItem>();

        /// <summary>
        /// The lines of the invoice.
        /// </summary>
        public ObservableCollection<HireSoaInvoiceViewItem> Items { get; } = new ObservableCollection<HireSoaInvoiceViewItem>();

        /// <summary>
        /// The kinds of line the invoice holds.
        /// </summary>
        public List<HireSoaInvoiceViewType> InvoiceList { get; } = new List<HireSoaInvoiceViewType>();

        public override string Remark
        {
            get => Invoice.Remark;
            set => Change(() => Invoice.Remark = value);
        }

        /// <summary>
        /// Puts the remark of the statement's last invoice that has one into this invoice.
        /// </summary>
        public void RemarkRecent() => TakeRecentRemark();

        public RowHighlightAnchorType HighlightAnchor { get; private set; }

        public IReadOnlyList<object> HighlightSources { get; private set; } = new List<object>();

        /// <summary>
        /// With no invoice given, the constructor below keeps the invoice that Data was created
        /// with.
        /// </summary>
        public HireSoaInvoiceVM()
            : this(null)
        {
        }

        public HireSoaInvoiceVM(HireSoaInvoice invoice)
        {
            // Fill must come before Calculate. Calculate starts by writing the grid collections
            // back into the invoice, and with empty collections that would clear the invoice's
            // lists.
            Data.Invoice = invoice ?? Data.Invoice;
            Fill();
            Calculate();
        }

        public HireSoaInvoice Invoice => Data.Invoice;

        internal override ISoaInvoice SoaInvoice => Invoice;

        public double? Balance => Invoice.Balance;

        /// <summary>
        /// The sums of the invoice's debit and credit lines, as the output shows them.
        /// </summary>
        public double TotalDebit { get; private set; }

        public double TotalCredit { get; private set; }

        public bool IsReadOnly => !IsEditable;

        public bool IsPermission { get; set; } = true;

        public bool EditRight { get; set; } = true;

        /// <summary>
        /// An invoice not saved yet (the save numbers it): the period start is taken only on such an invoice.
        /// </summary>
        public bool IsNewInvoice => Invoice.InvoiceId == null;

        /// <summary>
        /// Kind and both bunker type properties write the invoice directly, without Change.
        /// ChangeArApType and UpdateBunker wrap them in Change.
        /// </summary>
        public ArApType Kind { get => Invoice.ArApType; set => Invoice.ArApType = value; }

        public HireSoaBunkerType HireSoaBunkerType { get => Invoice.BunkerType; set => Invoice.BunkerType = value; }

        public HireSoaBunkerType BunkerType { get => HireSoaBunkerType; set => HireSoaBunkerType = value; }

        /// <summary>
        /// This value, PeriodBasis, DaysPerMonth and SoaSeq are held by the view model only.
        /// Nothing in this class writes them into the invoice or reads them in the calculation.
        /// </summary>
        public HireSoaBunkerBorType BunkerBorType { get; set; }

        public bool IsBunkerConsumableLumpsum { get => Invoice.IsBunkerConsumableLumpsum; set => Invoice.IsBunkerConsumableLumpsum = value; }

        public DateTime? CpDate { get => Invoice.CpDate; set => Invoice.CpDate = value; }

        public int? PeriodBasis { get; set; }

        public int? DaysPerMonth { get; set; }

        public int? SoaSeq { get; set; }

        public ContractInfo SelectedContractInfo { get; set; }

        /// <summary>
        /// Each rate and amount setter from here on wraps its write to the invoice in Change, as
        /// the grid handlers do.
        /// </summary>
        public double? HireRate { get => Invoice.HireRate; set => Change(() => Invoice.HireRate = value); }

        public double? AddressCommissionRate { get => Invoice.AddressCommissionRate; set => Change(() => Invoice.AddressCommissionRate = value); }

        public double? HireVatRate { get => Invoice.HireVatRate; set => Change(() => Invoice.HireVatRate = value); }

        public double? BallastBonusPrice { get => Invoice.BallastBonusPrice; set => Change(() => Invoice.BallastBonusPrice = value); }

        public double? BallastBonusVatRate { get => Invoice.BallastBonusVatRate; set => Change(() => Invoice.BallastBonusVatRate = value); }

        public double? BallastBonusBrokerageRate { get => Invoice.BallastBonusBrokerageRate; set => Change(() => Invoice.BallastBonusBrokerageRate = value); }

        public double? CevAmount { get => Invoice.CevAmount; set => Change(() => Invoice.CevAmount = value); }

        public double? CevVatRate { get => Invoice.CevVatRate; set => Change(() => Invoice.CevVatRate = value); }

        public double? Ilohc { get => Invoice.Ilohc; set => Change(() => Invoice.Ilohc = value); }

        public double? IlohcImhcVatRate { get => Invoice.IlohcImhcVatRate; set => Change(() => Invoice.IlohcImhcVatRate = value); }

        public double? OwnerExpenseOutlayCommissionRate { get => Invoice.OwnerExpenseOutlayCommissionRate; set => Change(() => Invoice.OwnerExpenseOutlayCommissionRate = value); }

        public double? OwnerExpenseOutlayCommissionVatRate { get => Invoice.OwnerExpenseOutlayCommissionVatRate; set => Change(() => Invoice.OwnerExpenseOutlayCommissionVatRate = value); }

        public double? BodVatRate { get => Invoice.BodVatRate; set => Change(() => Invoice.BodVatRate = value); }

        public double? BorVatRate { get => Invoice.BorVatRate; set => Change(() => Invoice.BorVatRate = value); }

        public double? BunkerConsumableVatRate { get => Invoice.BunkerConsumableVatRate; set => Change(() => Invoice.BunkerConsumableVatRate = value); }

        public double? BunkerConsumableLumpsum { get => Invoice.BunkerConsumableLumpsum; set => Change(() => Invoice.BunkerConsumableLumpsum = value); }

        public bool UseMultiRate { get => Invoice.UseMultiRate; set => Change(() => Invoice.UseMultiRate = value); }

        public double? TripCount { get => Invoice.TripCount; set => Change(() => Invoice.TripCount = value); }

        /// <summary>
        /// Both period setters go through the Bld_ methods and drop the Result they return, so a
        /// date past the other end leaves the period unchanged. The first or last hire line moves
        /// with an accepted date. PeriodTo is always taken as a date, never as a day count.
        /// </summary>
        public DateTime? PeriodFrom { get => Invoice.PeriodFrom; set => Bld_PeriodFromChange(value); }

        public DateTime? PeriodTo { get => Invoice.PeriodTo; set => Bld_PeriodToChange(value, null, HireSoaPeriodToEditMode.Date); }

        public bool IsConsumableTablesVisible { get; set; }

        public void UpdateBunker(HireSoaBunkerType bunkerType) => Change(() => HireSoaBunkerType = bunkerType);

        public void UpdateBodVatRate(double? vatRate, bool isBod)
        {
            // The flag picks the delivery rate when true and the redelivery rate when false. Both
            // setters go through Change.
            if (isBod)
                BodVatRate = vatRate;
            else
                BorVatRate = vatRate;
        }

        public void UpdateBunkerConsumableVatRate(double? vatRate) => BunkerConsumableVatRate = vatRate;

        /// <summary>
        /// Entering a lump sum switches the on-hand bunkers to that lump sum, and clearing it
        /// switches back to the per-bunker rows. Calculate reads IsBunkerConsumableLumpsum to
        /// choose.
        /// </summary>
        public void OnBunkerConsumableLumpsumChanged(double? lumpsum) => Change(() =>
        {
            Invoice.BunkerConsumableLumpsum = lumpsum;
            Invoice.IsBunkerConsumableLumpsum = lumpsum.HasValue;
        });

        public void ChangeConsumableTablesVisible(bool isVisible) => IsConsumableTablesVisible = isVisible;

        public void ModifyOwnerExpenseOutlayCommissionVatRate(double? vatRate) => OwnerExpenseOutlayCommissionVatRate = vatRate;

        /// <summary>
        /// The hire of the delivery (redelivery) bunkers follows the base day time just entered.
        /// </summary>
        public void SetBodHireRateUpdating() => Recalculate();

        public void SetBorHireRateUpdating() => Recalculate();

        /// <summary>
        /// An edit of the grids: the invoice is worked out again and the statement marked changed, its
        /// settlement balance worked out again too.
        /// </summary>
        public override void Recalculate() => Change(() => { });

        /// <summary>
        /// Works out the invoice's lines and totals from what is entered: hire (daily hire x days),
        /// address commission and brokerage (% of hire less off-hire, each broker's ballast bonus rate
        /// % of the ballast bonus), off-hire (days x rate) and its
        /// claims, bunkers on delivery and redelivery (quantity x price), C/E/V, ILOHC, IMHC, other
        /// and owner expenses, VAT, and the payments received; the balance is what is left to pay.
        /// </summary>
        protected internal override void Calculate()
        {
            // Writing back first makes the calculation read the grid rows as the user left them,
            // not the lists the invoice held before.
            WriteBack();
            var invoice = Invoice;
            // Each line holds a type, a description, a debit, a credit and the object it came
            // from. Debits raise the balance and credits lower it.
            var lines = new List<(HireSoaInvoiceViewType Type, string Description, double Debit, double Credit, object Source)>();
            // VAT is kept as one signed sum. VAT on debit items is added and VAT on credit items
            // taken off, and it becomes a single line after the charges.
            double vat = 0;

            double hire = 0;
            foreach (var item in invoice.Hire.Items)
            {
                // With multiple rates a hire line uses its own rate and falls back to the
                // invoice's; otherwise the invoice rate serves every line. A line with no duration
                // or no rate is left out. For example, 10.5 days at 12,000 a day gives a debit of
                // 126,000.
                var rate = invoice.UseMultiRate ? item.Rate ?? invoice.HireRate : invoice.HireRate;
                if (item.Duration is double days && rate is double dailyHire)
                {
                    hire += days * dailyHire;
                    lines.Add((HireSoaInvoiceViewType.Hire, $"Hire {item.StartTime:yyyy-MM-dd HH:mm} - {item.EndTime:yyyy-MM-dd HH:mm} ({days:0.#####} days x {dailyHire:#,##0.00})", days * dailyHire, 0, item));
                }
            }
            // The whole period counts only when there are no hire lines at all. For example, a
            // period of 30.5 days at 10,000 a day gives 305,000.
            if (invoice.Hire.Items.Count == 0 && invoice.PeriodFrom.HasValue && invoice.PeriodTo.HasValue && invoice.HireRate is double periodRate)
            {
                var days = (invoice.PeriodTo.Value - invoice.PeriodFrom.Value).TotalDays;
                hire = days * periodRate;
                lines.Add((HireSoaInvoiceViewType.Hire, $"Hire {invoice.PeriodFrom:yyyy-MM-dd HH:mm} - {invoice.PeriodTo:yyyy-MM-dd HH:mm} ({days:0.#####} days x {periodRate:#,##0.00})", hire, 0, invoice));
            }

            double offHire = 0;
            // Only applied off-hires count. Each uses its lump-sum rate when set, else the hire
            // rate, over its port start to end time. Its bunker and claim credits are added even
            // when its times or rate are missing.
            foreach (var offHireItem in invoice.OffHires.Where(item => item.SoaInfo.IsApply))
            {
                var rate = offHireItem.LumpSumHireRate ?? invoice.HireRate;
                if (offHireItem.PortStartTime.HasValue && offHireItem.PortEndTime.HasValue && rate is double dailyHire)
                {
                    var days = (offHireItem.PortEndTime.Value - offHireItem.PortStartTime.Value).TotalDays;
                    offHire += days * dailyHire;
                    lines.Add((HireSoaInvoiceViewType.OffHire, $"Off-hire {offHireItem.DueTo} ({days:0.#####} days x {dailyHire:#,##0.00})", 0, days * dailyHire, offHireItem));
                }
                foreach (var bunker in offHireItem.Bunker.Where(bunker => bunker.IsApply && bunker.Price.HasValue))
                    lines.Add((HireSoaInvoiceViewType.OffHire, $"Off-hire bunker {bunker.BunkerType} ({bunker.Quantity:#,##0.###} x {bunker.UnitPrice:#,##0.00})", 0, bunker.Price.Value, bunker));
                foreach (var other in offHireItem.Others.Where(other => other.IsApply && other.Amount.HasValue))
                    lines.Add((HireSoaInvoiceViewType.OffHire, $"Off-hire claim {other.Item}", 0, other.Amount.Value, other));
            }
            // Hire VAT is taken on hire less off-hire time only. Off-hire bunkers and claims add
            // no VAT.
            vat += (hire - offHire) * Percent(invoice.HireVatRate);

            // Commissions are worked on hire less off-hire, and the address commission is left out
            // for a management company. For example, 305,000 hire less 5,000 off-hire at 3.75%
            // gives a credit of 11,250.
            var commissionBase = hire - offHire;
            if (invoice.AddressCommissionRate is double addressCommission && !Data.IsManagementCompany)
                lines.Add((HireSoaInvoiceViewType.Hire, $"Address commission {addressCommission:0.###}%", 0, commissionBase * addressCommission / 100, invoice));
            foreach (var brokerage in invoice.Brokerages.Where(brokerage => brokerage.IsApply))
            {
                // Lump-sum and amount brokerages use their rate as the amount; percent ones take
                // that share of the commission base. The broker's ballast bonus share comes on
                // top. Both parts are stored as the brokerage's commission amount, and their VAT
                // is taken off.
                var amount = brokerage.RateType == CommissionRateType.Lumpsum || brokerage.RateType == CommissionRateType.Amount
                    ? brokerage.Rate ?? 0
                    : commissionBase * Percent(brokerage.Rate);
                var ballastBonusAmount = (invoice.BallastBonusPrice ?? 0) * Percent(brokerage.BallastBonusRate);
                brokerage.CommissionAmount = amount + ballastBonusAmount;
                vat -= (amount + ballastBonusAmount) * Percent(brokerage.VatRate);
                // The percent sign is dropped when the amount equals the entered rate, as it does
                // for lump-sum and amount brokerages.
                lines.Add((HireSoaInvoiceViewType.Hire, $"Brokerage {brokerage.AccountName} {brokerage.Rate:0.###}{(amount == brokerage.Rate ? string.Empty : "%")}", 0, amount, brokerage));
                // The broker's ballast bonus share gets a line of its own only when it is not
                // zero.
                if (ballastBonusAmount != 0)
                    lines.Add((HireSoaInvoiceViewType.Hire, $"Ballast bonus brokerage {brokerage.AccountName} {brokerage.BallastBonusRate:0.###}%", 0, ballastBonusAmount, brokerage));
            }

            // The ballast bonus is a debit with VAT. An invoice-level bonus brokerage rate adds a
            // further credit, with no VAT, besides any per-broker bonus shares above.
            if (invoice.BallastBonusPrice is double ballastBonus)
            {
                lines.Add((HireSoaInvoiceViewType.Hire, "Ballast bonus", ballastBonus, 0, invoice));
                vat += ballastBonus * Percent(invoice.BallastBonusVatRate);
                if (invoice.BallastBonusBrokerageRate is double bonusBrokerage)
                    lines.Add((HireSoaInvoiceViewType.Hire, $"Ballast bonus brokerage {bonusBrokerage:0.###}%", 0, ballastBonus * bonusBrokerage / 100, invoice));
            }

            // Delivery bunkers are debits with VAT added, and redelivery bunkers are credits with
            // VAT taken off. Only applied rows with a price count. The row's Price is the amount,
            // and quantity and unit price appear only in the description.
            foreach (var bunker in invoice.BodBunkers.Where(bunker => bunker.IsApply && bunker.Price.HasValue))
            {
                lines.Add((HireSoaInvoiceViewType.Bunker, $"Bunkers on delivery {bunker.BunkerName} ({bunker.Quantity:#,##0.###} x {bunker.UnitPrice:#,##0.00})", bunker.Price.Value, 0, bunker));
                vat += bunker.Price.Value * Percent(invoice.BodVatRate);
            }
            foreach (var bunker in invoice.BorBunkers.Where(bunker => bunker.IsApply && bunker.Price.HasValue))
            {
                lines.Add((HireSoaInvoiceViewType.Bunker, $"Bunkers on redelivery {bunker.BunkerName} ({bunker.Quantity:#,##0.###} x {bunker.UnitPrice:#,##0.00})", 0, bunker.Price.Value, bunker));
                vat -= bunker.Price.Value * Percent(invoice.BorVatRate);
            }
            // A lump sum takes the place of the on-hand rows altogether. With the flag off or no
            // lump sum, the applied on-hand rows with a price count instead.
            if (invoice.IsBunkerConsumableLumpsum && invoice.BunkerConsumableLumpsum is double lumpsum)
            {
                lines.Add((HireSoaInvoiceViewType.Bunker, "Bunkers on hand (lump sum)", lumpsum, 0, invoice));
                vat += lumpsum * Percent(invoice.BunkerConsumableVatRate);
            }
            else
            {
                foreach (var bunker in invoice.OnHandBunkers.Where(bunker => bunker.IsApply && bunker.Price.HasValue))
                {
                    lines.Add((HireSoaInvoiceViewType.Bunker, $"Bunkers on hand {bunker.BunkerName} ({bunker.Quantity:#,##0.###} x {bunker.UnitPrice:#,##0.00})", bunker.Price.Value, 0, bunker));
                    vat += bunker.Price.Value * Percent(invoice.BunkerConsumableVatRate);
                }
            }

            if (invoice.CevAmount is double cev)
            {
                lines.Add((HireSoaInvoiceViewType.Other, "C/E/V", cev, 0, invoice));
                vat += cev * Percent(invoice.CevVatRate);
            }
            if (invoice.Ilohc is double ilohc)
            {
                lines.Add((HireSoaInvoiceViewType.Other, "ILOHC", ilohc, 0, invoice));
                vat += ilohc * Percent(invoice.IlohcImhcVatRate);
            }
            // IMHC rows count when applied and OtherAmount gives a value. They share the ILOHC VAT
            // rate.
            foreach (var imhc in invoice.ImhcItems.Where(item => item.IsApply && OtherAmount(item).HasValue))
            {
                lines.Add((HireSoaInvoiceViewType.Other, $"IMHC {imhc.Item}", OtherAmount(imhc).Value, 0, imhc));
                vat += OtherAmount(imhc).Value * Percent(invoice.IlohcImhcVatRate);
            }
            // Days for other expenses come from the hire lines' durations, or from the whole
            // period when those durations add to zero.
            var hireDays = invoice.Hire.Items.Sum(item => item.Duration ?? 0);
            if (hireDays == 0 && invoice.PeriodFrom.HasValue && invoice.PeriodTo.HasValue)
                hireDays = (invoice.PeriodTo.Value - invoice.PeriodFrom.Value).TotalDays;
            foreach (var other in invoice.OtherExpenses.Where(item => item.IsApply))
            {
                // A zero amount adds no line. A positive amount is a debit and a negative one a
                // credit of its size, and the VAT follows the sign. For example, -200 at 10% gives
                // a credit of 200 and takes 20 off the VAT.
                var amount = OtherAmount(other, hire - offHire, hireDays);
                if (amount == 0)
                    continue;
                lines.Add((HireSoaInvoiceViewType.Other, other.Item ?? "Other", Math.Max(amount, 0), Math.Max(-amount, 0), other));
                vat += amount * Percent(other.Vat);
            }
            // Owner additional expenses are credits with no VAT and no outlay commission, unlike
            // the owner expenses below.
            foreach (var other in invoice.OwnerAdditionalExpenses.Where(item => item.IsApply && OtherAmount(item).HasValue))
                lines.Add((HireSoaInvoiceViewType.OwnerExpense, other.Item ?? "Owner's expense", 0, OtherAmount(other).Value, other));

            // Owner expenses are credits with their VAT taken off, and their sum is the base of
            // the outlay commission. For example, 20,000 of expenses at 2.5% gives a further
            // credit of 500, whose VAT at its own rate is taken off too.
            double ownerExpense = 0;
            foreach (var expense in invoice.OwnerExpenses.Where(expense => expense.IsApply && expense.Amount.HasValue))
            {
                ownerExpense += expense.Amount.Value;
                lines.Add((HireSoaInvoiceViewType.OwnerExpense, $"Owner's expense {expense.Item}", 0, expense.Amount.Value, expense));
                vat -= expense.Amount.Value * Percent(expense.VatRate);
            }
            if (ownerExpense != 0 && invoice.OwnerExpenseOutlayCommissionRate is double outlayRate)
            {
                lines.Add((HireSoaInvoiceViewType.OwnerExpense, $"Outlay commission {outlayRate:0.###}%", 0, ownerExpense * outlayRate / 100, invoice));
                vat -= ownerExpense * outlayRate / 100 * Percent(invoice.OwnerExpenseOutlayCommissionVatRate);
            }

            // Net is summed before the VAT and payment lines are added, so it holds the charges
            // only. The VAT line is a debit when positive, a credit when negative, and left out
            // when zero.
            var net = lines.Sum(line => line.Debit - line.Credit);
            if (vat != 0)
                lines.Add((HireSoaInvoiceViewType.Summary, "VAT", Math.Max(vat, 0), Math.Max(-vat, 0), invoice));

            // Payments are credits and are also added to paid. Payments without an amount are
            // skipped.
            double paid = 0;
            foreach (var payment in invoice.Payments.Where(payment => payment.Amount.HasValue))
            {
                paid += payment.Amount.Value;
                lines.Add((HireSoaInvoiceViewType.Payment, $"Payment received {payment.Date:yyyy-MM-dd}", 0, payment.Amount.Value, payment));
            }

            invoice.Amount = net;
            invoice.VatAmount = vat;
            // For example, net 250,000 plus VAT 25,000 less 200,000 paid gives a balance of
            // 75,000.
            invoice.Balance = net + vat - paid;
            // These totals are taken before the balance line is added, so they leave it out.
            TotalDebit = lines.Sum(line => line.Debit);
            TotalCredit = lines.Sum(line => line.Credit);

            Items.Clear();
            OutputItems.Clear();
            foreach (var line in lines)
            {
                Items.Add(new HireSoaInvoiceViewItem { InvoiceViewType = line.Type, Description = line.Description, Debit = NullIfZero(line.Debit), Credit = NullIfZero(line.Credit) });
                OutputItems.Add(new HireSoaOutputItem { OutputType = HireSoaOutputType.HireInvoice, Description = line.Description, Debit = NullIfZero(line.Debit), Credit = NullIfZero(line.Credit), Source = line.Source });
            }
            // A balance of zero or more shows as a credit in owners' favour, and a negative one as
            // a debit of its size in charterers' favour. Both views get the same balance line.
            var balanceLine = $"Balance in {(invoice.Balance >= 0 ? "owners'" : "charterers'")} favour";
            Items.Add(new HireSoaInvoiceViewItem { InvoiceViewType = HireSoaInvoiceViewType.Summary, Description = balanceLine, Debit = invoice.Balance < 0 ? -invoice.Balance : null, Credit = invoice.Balance >= 0 ? invoice.Balance : null });
            OutputItems.Add(new HireSoaOutputItem { OutputType = HireSoaOutputType.HireInvoice, Description = balanceLine, Debit = invoice.Balance < 0 ? -invoice.Balance : null, Credit = invoice.Balance >= 0 ? invoice.Balance : null, Source = invoice });

            InvoiceList.Clear();
            // Each line type is listed once, in the order it first appears, and the balance line's
            // Summary type is among them.
            InvoiceList.AddRange(Items.Select(item => item.InvoiceViewType).Distinct());
            // An empty property name is the usual signal that every property may have changed,
            // which also covers the totals set above.
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The amount of an other line: as entered, else quantity or days times the unit price.
        /// </summary>
        private static double? OtherAmount(SoaOtherItem item) => item.Amount ?? (item.Quantity ?? item.Days) * item.UnitPrice;

        public void RecalculationOnBodCalcTrigger() => Recalculate();

        public void UpdateTotal() => Recalculate();

        public void OnSoaDataChanged() => Recalculate();

        /// <summary>
        /// Fills the grid lists from the invoice.
        /// </summary>
        private void Fill()
        {
            // Each grid collection is cleared and refilled from the invoice list. Off-hires and
            // owner expenses are wrapped in view items, which WriteBack unwraps again.
            Refill(HireItems, Invoice.Hire.Items);
            Refill(BrokerageItems, Invoice.Brokerages);
            Refill(BunkerBodDetail, Invoice.BodBunkers);
            Refill(BunkerBorDetail, Invoice.BorBunkers);
            Refill(OnHandBunkerItems, Invoice.OnHandBunkers);
            Refill(ImhcItems, Invoice.ImhcItems);
            Refill(OtherExpenseItems, Invoice.OtherExpenses);
            Refill(OwnerAdditionalExpenseItems, Invoice.OwnerAdditionalExpenses);
            Refill(OffHireItems, Invoice.OffHires.Select(offHire => new HireSoaOffHireViewItem { OffHire = offHire }));
            Refill(OwnerExpenseItems, Invoice.OwnerExpenses.Select(expense => new HireSoaOwnerExpenseViewItem { DbHireSoaOwnerExpense = expense }));
            Refill(PaymentItems, Invoice.Payments);
        }

        /// <summary>
        /// Puts the rows of the grid lists back into the invoice.
        /// </summary>
        private void WriteBack()
        {
            // OfType drops rows of any other type, and owner expense rows without an expense are
            // left out. Each invoice list is then made to hold what its grid holds, in grid order.
            Reset(Invoice.Hire.Items, HireItems.OfType<HireSoaHireItem>());
            Reset(Invoice.Brokerages, BrokerageItems.OfType<SoaBrokerage>());
            Reset(Invoice.BodBunkers, BunkerBodDetail.OfType<HireSoaBunkerPriceItem>());
            Reset(Invoice.BorBunkers, BunkerBorDetail.OfType<HireSoaBunkerPriceItem>());
            Reset(Invoice.OnHandBunkers, OnHandBunkerItems.OfType<HireSoaBunkerPriceItem>());
            Reset(Invoice.ImhcItems, ImhcItems.OfType<SoaOtherItem>());
            Reset(Invoice.OtherExpenses, OtherExpenseItems.OfType<SoaOther>());
            Reset(Invoice.OwnerAdditionalExpenses, OwnerAdditionalExpenseItems.OfType<SoaOtherItem>());
            Reset(Invoice.OffHires, OffHireItems.OfType<HireSoaOffHireViewItem>().Select(item => item.OffHire));
            Reset(Invoice.OwnerExpenses, OwnerExpenseItems.OfType<HireSoaOwnerExpenseViewItem>().Where(item => item.Expense != null).Select(item => item.Expense));
            Reset(Invoice.Payments, PaymentItems.OfType<SoaPayment>());
        }

        private static void Reset<T>(ICollection<T> target, IEnumerable<T> source)
        {
            // The source is listed once so that the comparison and the copy see the same items. A
            // target that already holds the same items in the same order is not rewritten.
            var items = source.ToList();
            if (target.SequenceEqual(items))
                return;
            target.Clear();
            foreach (var item in items)
                target.Add(item);
        }

        private static void Refill(HireSoaItemCollection target, System.Collections.IEnumerable source)
        {
            // The source is taken untyped because the grids hold rows of different types, some of
            // them wrapped in view items.
            target.Clear();
            foreach (var item in source)
                target.Add(item);
        }

        /// <summary>
        /// Inserts <paramref name="item" /> at <paramref name="rowIndex" /> (after the last row when out of range).
        /// </summary>
        private void InsertRow(HireSoaItemCollection rows, int rowIndex, object item) => Change(() => rows.Insert(rowIndex < 0 || rowIndex > rows.Count ? rows.Count : rowIndex, item));

        private void RemoveRow(HireSoaItemCollection rows, int rowIndex) => Change(() =>
        {
            // An index out of range removes nothing, but Change still runs.
            if (rowIndex >= 0 && rowIndex < rows.Count)
                rows.RemoveAt(rowIndex);
        });

        /// <summary>
        /// A bad index or a row of another type gives null, and the callers' type patterns then
        /// skip the edit.
        /// </summary>
        private T Row<T>(HireSoaItemCollection rows, int rowIndex) where T : class => rowIndex >= 0 && rowIndex < rows.Count ? rows[rowIndex] as T : null;

        public void ChangeCurrentGridControl()
        {
        }

        public void ChangeCurrentGridControl(string gridControlName)
        {
        }

        /// <summary>
        /// Shows the owner expenses of the invoice again from the invoice.
        /// </summary>
        public void RebindOwnerExpense() => Refill(OwnerExpenseItems, Invoice.OwnerExpenses.Select(expense => new HireSoaOwnerExpenseViewItem { DbHireSoaOwnerExpense = expense }));

        /// <summary>
        /// Takes the bunkers on delivery (redelivery) from the stored statements of the same operation
        /// workbooks (the other charter party's statement of a relet): their quantities and prices.
        /// </summary>
        public void ImportBodBunker() => ImportBunker(BunkerBodDetail, true);

        public void ImportBorBunker() => ImportBunker(BunkerBorDetail, false);

        private void ImportBunker(HireSoaItemCollection rows, bool isDelivery)
        {
            // When no stored bunkers are found, the rows the user entered stay.
            var bunkers = ReadStoredBunkers(isDelivery);
            if (bunkers.Count == 0)
                return;
            Change(() =>
            {
                // Otherwise the rows are replaced, not merged. The new rows carry only name,
                // quantity and unit price; their other fields keep a new row's defaults.
                rows.Clear();
                foreach (var bunker in bunkers)
                    rows.Add(bunker);
            });
        }

        /// <summary>
        /// The delivery (redelivery) bunker lines of the other stored statements of the invoice's workbooks.
        /// </summary>
        private List<HireSoaBunkerPriceItem> ReadStoredBunkers(bool isDelivery)
        {
            // Only the invoice's workbooks with an id count. Statements with this statement's own
            // SoaId are left out.
            var workbookIds = Invoice.Workbooks.Select(workbook => workbook.OperationWorkbookId).Where(id => id.HasValue).ToList();
            return BalancingRecords.HireSoas
                .All(soa => soa.SoaId != Data.SoaId && workbookIds.Contains(soa.OperationWorkbookId))
                .SelectMany(soa => soa.Invoices)
                .SelectMany(invoice => isDelivery ? invoice.BodBunkers : invoice.BorBunkers)
                .Select(bunker => new HireSoaBunkerPriceItem { BunkerName = bunker.BunkerName, Quantity = bunker.Quantity, UnitPrice = bunker.UnitPrice })
                .ToList();
        }

        /// <summary>
        /// Reads the operation workbooks of the invoice from the store: the vessel and the workbook names.
        /// </summary>
        public void LoadOperation()
        {
            // Workbooks the store does not return are skipped. The name falls back to the
            // workbook's display name, and the first workbook with a vessel gives it to an invoice
            // that has none.
            var workbooks = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<OperationWorkbook>("OperationWorkbook");
            foreach (var info in Invoice.Workbooks.Where(info => info.OperationWorkbookId.HasValue))
            {
                var workbook = workbooks.Get(info.OperationWorkbookId.Value);
                if (workbook == null)
                    continue;
                info.WorkbookName = workbook.WorkbookName ?? workbook.GetDisplayName();
                if (workbook.Vessel != null && Invoice.VesselId == null)
                {
                    Invoice.Vessel = workbook.Vessel;
                    Invoice.VesselId = workbook.Vessel.Id;
                }
            }
            // The writes above are made outside Change, so one empty Change follows to cover them
            // all.
            Change(() => { });
        }

        /// <summary>
        /// Reads the contracts of the invoice from the store and applies the first.
        /// </summary>
        public void LoadContracts()
        {
            // Contracts are read in list order and the first found is applied. When none is found
            // nothing changes.
            var contract = Invoice.Contracts.Select(info => ReadContract(info.ContractId)).FirstOrDefault(found => found != null);
            if (contract != null)
                ApplyContract(contract);
        }

        /// <summary>
        /// The add handlers insert after the given row, using the collection's new-row factory.
        /// InsertRow appends when the position is past the end, so a row index of -1 inserts at the
        /// top.
        /// </summary>
        public void AddBodBunkerItem(int rowIndex) => InsertRow(BunkerBodDetail, rowIndex + 1, BunkerBodDetail.NewRow());

        public void DeleteBodBunkerItem(int rowIndex) => RemoveRow(BunkerBodDetail, rowIndex);

        public void AddBrokerageItem(int rowIndex) => InsertRow(BrokerageItems, rowIndex + 1, BrokerageItems.NewRow());

        public void DeleteBrokerageItem(int rowIndex) => RemoveRow(BrokerageItems, rowIndex);

        public void AddImhcItem(int rowIndex) => InsertRow(ImhcItems, rowIndex + 1, ImhcItems.NewRow());

        public void DeleteImhcItem(int rowIndex) => RemoveRow(ImhcItems, rowIndex);

        public void AddOnHandBunkerItem(int rowIndex) => InsertRow(OnHandBunkerItems, rowIndex + 1, OnHandBunkerItems.NewRow());

        public void DeleteOnHandBunkerItem(int rowIndex) => RemoveRow(OnHandBunkerItems, rowIndex);

        public void AddOtherExpenseItem(int rowIndex) => InsertRow(OtherExpenseItems, rowIndex + 1, OtherExpenseItems.NewRow());

        public void DeleteOtherExpenseItem(int rowIndex) => RemoveRow(OtherExpenseItems, rowIndex);

        /// <summary>
        /// Adds a claim (an other amount) to the off-hire after <paramref name="rowIndex" />.
        /// </summary>
        public void AddClaimOffHireItem(HireSoaOffHireViewItem offHire, int rowIndex) => Change(() =>
        {
            var others = offHire.OffHire.Others;
            // The claim goes after the given row, or at the end when the index is out of range, so
            // -1 appends here, unlike InsertRow.
            others.Insert(rowIndex < 0 || rowIndex >= others.Count ? others.Count : rowIndex + 1, new Types.Balancing.HireSoa.HireSoaOffHireOther());
        });

        public void DeleteClaimOffHireItem(HireSoaOffHireViewItem offHire, int rowIndex) => Change(() =>
        {
            if (rowIndex >= 0 && rowIndex < offHire.OffHire.Others.Count)
                offHire.OffHire.Others.RemoveAt(rowIndex);
        });

        public void ChangeBrokerageIsApply(int rowIndex, bool isApply) => Change(() => { if (Row<SoaBrokerage>(BrokerageItems, rowIndex) is SoaBrokerage item) item.IsApply = isApply; });

        public void ChangeBunkerIsApply(int rowIndex, bool isApply, bool isBor) => Change(() =>
        {
            if (Row<HireSoaBunkerPriceItem>(isBor ? BunkerBorDetail : BunkerBodDetail, rowIndex) is HireSoaBunkerPriceItem bunker)
                bunker.IsApply = isApply;
        });

        public void ChangeOnHandBunkerIsApply(int rowIndex, bool isApply) => Change(() =>
        {
            if (Row<HireSoaBunkerPriceItem>(OnHandBunkerItems, rowIndex) is HireSoaBunkerPriceItem bunker)
                bunker.IsApply = isApply;
        });

        public void ChangeImhcIsApply(int rowIndex, bool isApply) => Change(() => { if (Row<SoaOtherItem>(ImhcItems, rowIndex) is SoaOtherItem item) item.IsApply = isApply; });

        public void ChangeOtherExpenseIsApply(int rowIndex, bool isApply) => Change(() => { if (Row<SoaOther>(OtherExpenseItems, rowIndex) is SoaOther item) item.IsApply = isApply; });

        public void ChangeOffHireIsApply(int rowIndex, bool isApply) => Change(() =>
        {
            if (Row<HireSoaOffHireViewItem>(OffHireItems, rowIndex) is HireSoaOffHireViewItem offHire)
                offHire.OffHire.SoaInfo.IsApply = isApply;
        });

        public void ChangeClaimOffHireBunkerItemIsApply(HireSoaOffHireViewItem offHire, int rowIndex, bool isApply) => Change(() =>
        {
            if (rowIndex >= 0 && rowIndex < offHire.OffHire.Bunker.Count)
                offHire.OffHire.Bunker[rowIndex].IsApply = isApply;
        });

        public void ChangeClaimOffHireOtherItemIsApply(HireSoaOffHireViewItem offHire, int rowIndex, bool isApply) => Change(() =>
        {
            if (rowIndex >= 0 && rowIndex < offHire.OffHire.Others.Count)
                offHire.OffHire.Others[rowIndex].IsApply = isApply;
        });

        public void ChangeAccountPayableBankAccountInformation(object account, object bankAccount) => Change(() => Invoice.PayableAccount = ToSoaAccount(account));

        public void ChangeAccountBeneficiaryBankAccountInformation(object account, object bankAccount) => Change(() => Invoice.BeneficiaryAccount = ToSoaAccount(account));

        public void ChargeOwnerInformation(object account, object bankAccount) => Change(() => Invoice.OwnerAccount = ToSoaAccount(account));

        public void ChargeChartererInformation(object account, object bankAccount) => Change(() => Invoice.ChartererAccount = ToSoaAccount(account));

        public void ChangeBrokerageAccountInformation(int rowIndex, object account, object bankAccount) => Change(() =>
        {
            if (Row<SoaBrokerage>(BrokerageItems, rowIndex) is SoaBrokerage brokerage)
                brokerage.Account = ToSoaAccount(account);
        });

        public void ChangeClaimOffHireAccountInformation(HireSoaOffHireViewItem offHire, int rowIndex, object account, object bankAccount) => Change(() =>
        {
            // The claim row keeps the editor's value as it came, whereas header and brokerage
            // accounts are turned into a SoaAccount.
            if (rowIndex >= 0 && rowIndex < offHire.OffHire.Others.Count)
                offHire.OffHire.Others[rowIndex].Account = account;
        });

        public void ChangeBrokerageAccount(int rowIndex, int? accountId, string accountName) => Change(() =>
        {
            // The id goes into both AccountId and Id, and the name into both name fields, as
            // ToSoaAccount does.
            if (Row<SoaBrokerage>(BrokerageItems, rowIndex) is SoaBrokerage brokerage)
                brokerage.Account = new SoaAccount { AccountId = accountId, Id = accountId, AccountName = accountName, Name = accountName };
        });

        /// <summary>
        /// The account an editor gave, as a statement line keeps it; an editor that gives the chosen
        /// account's id alone gets the stored account's name with it.
        /// </summary>
        private static SoaAccount ToSoaAccount(object account) => account switch
        {
            null => null,
            SoaAccount soaAccount => soaAccount,
            int id => ToSoaAccount(id, ViewModel.Account.AccountListVM.ReadAccountName(id)),
            Types.Account.AccountInfo info => ToSoaAccount(info.AccountId, info.Name),
            Types.Account.AccountData data => ToSoaAccount(data.Id, data.Name),
            _ => ToSoaAccount(null, account.ToString()),
        };

        /// <summary>
        /// Both id fields and both name fields get the same value, so readers of either pair see
        /// the account.
        /// </summary>
        private static SoaAccount ToSoaAccount(int? id, string name) => new SoaAccount { AccountId = id, Id = id, AccountName = name, Name = name };

        /// <summary>
        /// Gives the brokerage lines whose account is among <paramref name="duplicatedAccountIds" /> the chosen account.
        /// </summary>
        public void ApplyDuplicatedAccountId(int[] duplicatedAccountIds, object account, object bankAccount) => Change(() =>
        {
            // Brokerage rows without an account id are left alone.
            foreach (var brokerage in BrokerageItems.OfType<SoaBrokerage>().Where(brokerage => brokerage.Account?.AccountId is int id && duplicatedAccountIds.Contains(id)))
                brokerage.Account = ToSoaAccount(account);
        });

        /// <summary>
        /// Whether another account of the invoice has that name: a brokerage line's (which the apply
        /// step gives the id picked), or the payer, payee, owner or charterer, which the header editors
        /// that ask have taken already.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            new[] { Invoice.PayableAccount, Invoice.BeneficiaryAccount, Invoice.OwnerAccount, Invoice.ChartererAccount }.OfType<SoaAccount>()
                .Concat(BrokerageItems.OfType<SoaBrokerage>().Select(brokerage => brokerage.Account))
                .Count(account => string.Equals(account?.AccountName, accountName, StringComparison.OrdinalIgnoreCase)) > 1;

        public void ChangeArApType(ArApType arApType) => Change(() => Kind = arApType);

        public void ChangeInvoiceName(string invoiceName) => Change(() => Invoice.InvoiceName = invoiceName);

        public void ChangeInvoiceNumber(string invoiceNumber) => Change(() => Invoice.InvoiceNumber = invoiceNumber);

        public void ChangeReferenceNumber(string referenceNumber) => Change(() => Invoice.RefNumber = referenceNumber);

        public void ChangeInvoiceDate(DateTime? date) => Change(() => Invoice.InvoiceDate = date);

        public void ChangeDueDate(DateTime? date) => Change(() => Invoice.DueDate = date);

        public void ChangeCpDate(DateTime? date) => Change(() => CpDate = date);

        public void ChangeDelivery(string delivery) => Change(() => Invoice.Delivery = delivery);

        public void ChangeRedelivery(string redelivery) => Change(() => Invoice.Redelivery = redelivery);

        /// <summary>
        /// Gives the invoice the vessel of the id, as the store keeps it.
        /// </summary>
        public void ChangeVessel(int? vesselId) => Change(() =>
        {
            Invoice.VesselId = vesselId;
            // A vessel the store lacks, or a null id, still gets a VesselData carrying the id, or
            // 0 when there is none, so Vessel is never null afterwards.
            Invoice.Vessel = (vesselId.HasValue ? ViewModel.Vessel.VesselListVM.ReadStoredVessel(vesselId.Value) : null)
                ?? new VesselData { Id = vesselId ?? 0 };
        });

        public void VesselTextChanged(string text) => Change(() =>
        {
            // Typing a name drops the id, leaving a vessel known by name only.
            Invoice.VesselId = null;
            Invoice.Vessel = new VesselData { Name = text };
        });

        public void DeliveredDraftCargoQtyChanged(object[] items) => Recalculate();

        /// <summary>
        /// The row add button of the workbook list: an empty row after the row of
        /// <paramref name="workbookInfo" /> (first when the list does not hold it), for a workbook
        /// to be chosen in.
        /// </summary>
        public void AddWorkbookInfo(OperationWorkbookInfo workbookInfo) => Change(() =>
            Invoice.Workbooks.Insert(Invoice.Workbooks.IndexOf(workbookInfo) + 1, OperationWorkbookInfo.Empty));

        public void DeleteWorkbookInfo(OperationWorkbookInfo workbookInfo) => Change(() => Invoice.Workbooks.Remove(workbookInfo));

        /// <summary>
        /// The row add button of the contract list: an empty row after the row of
        /// <paramref name="contractInfo" /> (first when the list does not hold it).
        /// </summary>
        public void AddContractInfo(ContractInfo contractInfo) => Change(() =>
            Invoice.Contracts.Insert(Invoice.Contracts.IndexOf(contractInfo) + 1, ContractInfo.Empty));

        public void DeleteContractInfo(ContractInfo contractInfo) => Change(() => Invoice.Contracts.Remove(contractInfo));

        /// <summary>
        /// The contract list window closed on <paramref name="contractInfo" /> (null when none was
        /// chosen) for the row <paramref name="index" /> of the contract list: the row takes it (a
        /// new row when there is none), and it is the contract the statement may load.
        /// </summary>
        public void TakeContractInfo(int index, ContractInfo contractInfo)
        {
            // The selection is kept even when null, so closing without a choice clears it. The
            // contract list changes only when a contract was chosen.
            SelectedContractInfo = contractInfo;
            if (contractInfo != null)
                TakeRow(Invoice.Contracts, index, contractInfo);
        }

        /// <summary>
        /// Inserts a hire line at <paramref name="index" />: it starts where the line before it ends
        /// (the period's start for the first) and runs to the start of the next (the period's end).
        /// </summary>
        public void InsertHire(int index) => Change(() =>
        {
            // An out-of-range index appends. The new line fills the gap: it starts at the previous
            // line's end and ends at the next line's start, or at the period's ends at either
            // edge. For example, between lines ending on day 10 and starting on day 15, it runs
            // from day 10 to day 15. With no end known it ends where it starts. It takes the
            // invoice's hire rate.
            var items = HireItems.OfType<HireSoaHireItem>().ToList();
            index = index < 0 || index > items.Count ? items.Count : index;
            var start = index > 0 ? items[index - 1].EndTime : Invoice.PeriodFrom;
            var end = index < items.Count ? items[index].StartTime : Invoice.PeriodTo;
            HireItems.Insert(index, new HireSoaHireItem { StartTime = start, EndTime = end ?? start, Rate = Invoice.HireRate });
        });

        public void RemoveHire(int index) => RemoveRow(HireItems, index);

        /// <summary>
        /// Gives the brokerage line of <paramref name="rowIndex" /> the VAT rate; VAT is worked out again.
        /// </summary>
        public void ItemVatRateChanged(int rowIndex, double? vatRate) => Change(() =>
        {
            if (Row<SoaBrokerage>(BrokerageItems, rowIndex) is SoaBrokerage brokerage)
                brokerage.VatRate = vatRate;
        });

        public void OnHireVoyageCountEditValueChanged(double? voyageCount) => TripCount = voyageCount;

        /// <summary>
        /// These handlers serve both the delivery and the redelivery grid, with isBod picking
        /// which. The bunker type is stored by its enum name, and null clears it.
        /// </summary>
        public void BodOnExecutionBunkerTypeChanged(int rowHandle, BunkerType? bunkerType, bool isBod) => ChangeBunker(isBod ? BunkerBodDetail : BunkerBorDetail, rowHandle, bunker => bunker.BunkerName = bunkerType?.ToString());

        public void BodOnExecutionUnitTypeChanged(int rowHandle, UnitType? unitType, bool isBod) => ChangeBunker(isBod ? BunkerBodDetail : BunkerBorDetail, rowHandle, bunker => bunker.UnitType = unitType);

        public void BodUnitPriceChanged(int rowHandle, double? unitPrice, bool isBod) => ChangeBunker(isBod ? BunkerBodDetail : BunkerBorDetail, rowHandle, bunker => bunker.UnitPrice = unitPrice);

        public void OnBorBunkerTypeChanged(int rowHandle, BunkerType? bunkerType, bool isBod) => ChangeBunker(isBod ? BunkerBodDetail : BunkerBorDetail, rowHandle, bunker => bunker.BunkerName = bunkerType?.ToString());

        public void OnBorBunkerUnitTypeChanged(int rowHandle, UnitType? unitType, bool isBod) => ChangeBunker(isBod ? BunkerBodDetail : BunkerBorDetail, rowHandle, bunker => bunker.UnitType = unitType);

        public void OnBorBunkerUnitPriceChanged(int rowHandle, double? unitPrice, bool isBod) => ChangeBunker(isBod ? BunkerBodDetail : BunkerBorDetail, rowHandle, bunker => bunker.UnitPrice = unitPrice);

        public void OnConsumableBunkerTypeChanged(int rowHandle, BunkerType? bunkerType) => ChangeBunker(OnHandBunkerItems, rowHandle, bunker => bunker.BunkerName = bunkerType?.ToString());

        public void OnConsumableBunkerUnitTypeChanged(int rowHandle, UnitType? unitType) => ChangeBunker(OnHandBunkerItems, rowHandle, bunker => bunker.UnitType = unitType);

        public void OnConsumableBunkerUnitPriceChanged(int rowHandle, double? unitPrice) => ChangeBunker(OnHandBunkerItems, rowHandle, bunker => bunker.UnitPrice = unitPrice);

        private void ChangeBunker(HireSoaItemCollection rows, int rowIndex, Action<HireSoaBunkerPriceItem> change) => Change(() =>
        {
            if (Row<HireSoaBunkerPriceItem>(rows, rowIndex) is HireSoaBunkerPriceItem bunker)
                change(bunker);
        });

        /// <summary>
        /// An other line's percentage may not pass 100.
        /// </summary>
        public void SetOthersValidationMaxValue(int rowIndex)
        {
            // Only rows in percent mode are capped, so a rate of 120 becomes 100. The cap is
            // written directly, not through Change.
            if (Row<SoaOther>(OtherExpenseItems, rowIndex) is SoaOther other && other.RateInputMode == SoaOtherRateInputMode.Percent && other.Rate > 100)
                other.Rate = 100;
        }

        /// <summary>
        /// Adds a bunker claim to the off-hire after <paramref name="rowIndex" />.
        /// </summary>
        public void Broker(HireSoaOffHireViewItem offHire, int rowIndex) => Change(() =>
        {
            var bunkers = offHire.OffHire.Bunker;
            // The bunker claim goes after the given row, or at the end when the index is out of
            // range.
            bunkers.Insert(rowIndex < 0 || rowIndex >= bunkers.Count ? bunkers.Count : rowIndex + 1, new Types.Balancing.HireSoa.HireSoaOffHireBunker());
        });

        /// <summary>
        /// Puts the off-hire entry confirmed in its window into the invoice, in place of the entry of the same id.
        /// </summary>
        public void ApplyOffHire(Types.Balancing.HireSoa.HireSoaOffHire offHire) => Change(() =>
        {
            // Entries are matched by Id. A match is given a new view item wrapping the confirmed
            // entry; otherwise the entry is appended. Either way it is marked added.
            var row = OffHireItems.OfType<HireSoaOffHireViewItem>().FirstOrDefault(item => item.OffHire.Id == offHire.Id);
            if (row != null)
                OffHireItems[OffHireItems.IndexOf(row)] = new HireSoaOffHireViewItem { OffHire = offHire };
            else
                OffHireItems.Add(new HireSoaOffHireViewItem { OffHire = offHire });
            offHire.SoaInfo.IsAdded = true;
        });

        public void RemoveOffHire(Types.Balancing.HireSoa.HireSoaOffHire offHire) => Change(() =>
        {
            // Here the entry is matched by reference, not by Id, so only the very object in the
            // list is removed. The added mark is cleared even when no row matched.
            var row = OffHireItems.OfType<HireSoaOffHireViewItem>().FirstOrDefault(item => item.OffHire == offHire);
            if (row != null)
                OffHireItems.Remove(row);
            offHire.SoaInfo.IsAdded = false;
        });

        /// <summary>
        /// Groups and their expenses share one flat list: a group row is followed by its expenses.
        /// A new group goes after the given row.
        /// </summary>
        public void AddOwnerExpenseGroup(int index) => InsertRow(OwnerExpenseItems, index + 1, new HireSoaOwnerExpenseViewItem { DbHireSoaOwnerExpense = new HireSoaOwnerExpense() });

        public void RemoveOwnerExpenseGroup(int index) => RemoveRow(OwnerExpenseItems, index);

        /// <summary>
        /// Expense number i of a group sits at the group's position plus i plus 1, so a new expense
        /// after expense i goes at plus i plus 2. For example, with a group at 4, the expense after
        /// number 0 (at 5) goes in at 6. It takes the group's workbook.
        /// </summary>
        public void AddOwnerExpense(HireSoaOwnerExpenseViewItem group, int index) => InsertRow(OwnerExpenseItems, OwnerExpenseItems.IndexOf(group) + index + 2,
            new HireSoaOwnerExpenseViewItem { DbHireSoaOwnerExpense = new HireSoaOwnerExpense { Operation = group?.Expense?.Operation ?? OperationWorkbookInfo.Empty } });

        /// <summary>
        /// With the same layout, for example, a group at 4 and index 0 remove the row at 5.
        /// </summary>
        public void RemoveOwnerExpense(HireSoaOwnerExpenseViewItem group, int index) => RemoveRow(OwnerExpenseItems, OwnerExpenseItems.IndexOf(group) + index + 1);

        public void ChangeOwnerExpensePort(int index, IPort port) => EditPort(index, port);

        public void ChangeOwnerExpenseWorkbook(int index, int? workbookId, string workbookName) => EditWorkbook(index, workbookId, workbookName);

        public void ChangeOwnerExpenseAccount(HireSoaOwnerExpenseViewItem group, int index, int? accountId, string accountName) => EditOwnerExpenseAccount(group, index, accountId, accountName);

        /// <summary>
        /// An owner expense left out counts no more in the invoice.
        /// </summary>
        public void ChangeOwnerExpenseIsApply(HireSoaOwnerExpenseViewItem group, int index, bool isApply) => Change(() =>
        {
            // When no group is given, the row at the index is used instead. A row with no expense
            // is left alone.
            var expense = (group ?? Row<HireSoaOwnerExpenseViewItem>(OwnerExpenseItems, index))?.Expense;
            if (expense != null)
                expense.IsApply = isApply;
        });

        public void EditPort(int index, IPort port) => Change(() =>
        {
            if (Row<HireSoaOwnerExpenseViewItem>(OwnerExpenseItems, index)?.Expense is HireSoaOwnerExpense expense)
                expense.Port = port;
        });

        public void EditWorkbook(int index, int? workbookId, string workbookName) => Change(() =>
        {
            if (Row<HireSoaOwnerExpenseViewItem>(OwnerExpenseItems, index)?.Expense is HireSoaOwnerExpense expense)
                expense.Operation = new OperationWorkbookInfo(workbookId, workbookName);
        });

        public void EditOwnerExpenseAccount(HireSoaOwnerExpenseViewItem item, int index, int? accountId, string accountName) => Change(() =>
        {
            if ((item ?? Row<HireSoaOwnerExpenseViewItem>(OwnerExpenseItems, index))?.Expense is HireSoaOwnerExpense expense)
                expense.Account = accountName;
        });

        public void EditOwnerExpenseAmount(HireSoaOwnerExpenseViewItem item, int index, double? amount) => Change(() =>
        {
            if ((item ?? Row<HireSoaOwnerExpenseViewItem>(OwnerExpenseItems, index))?.Expense is HireSoaOwnerExpense expense)
                expense.Amount = amount;
        });

        public void EditOwnerExpenseVatRate(HireSoaOwnerExpenseViewItem item, int index, double? vatRate) => Change(() =>
        {
            if ((item ?? Row<HireSoaOwnerExpenseViewItem>(OwnerExpenseItems, index))?.Expense is HireSoaOwnerExpense expense)
                expense.VatRate = vatRate;
        });

        public List<HireSoaOwnerExpenseViewItem> ReadOwnerExpenses() => OwnerExpenseItems.OfType<HireSoaOwnerExpenseViewItem>().Where(item => item.Expense != null).ToList();

        /// <summary>
        /// Delivery and redelivery set the invoice's period when it has none.
        /// </summary>
        public Result Bld_DeliveryDateChange(DateTime? dateTime)
        {
            // A delivery date after the period's end is refused, and a null date always passes.
            // Otherwise the contract takes the date, and the period start takes it only when the
            // invoice has none.
            if (dateTime.HasValue && Invoice.PeriodTo.HasValue && dateTime > Invoice.PeriodTo)
                return Result.Error("The date is outside the invoice's period.");
            Change(() =>
            {
                Contract.DeliveryDate = dateTime;
                Invoice.PeriodFrom ??= dateTime;
            });
            return Result.Valid;
        }

        public Result Bld_RedeliveryDateChange(DateTime? dateTime)
        {
            // A redelivery date before the period's start is refused. The period end takes the
            // date only when the invoice has none.
            if (dateTime.HasValue && Invoice.PeriodFrom.HasValue && dateTime < Invoice.PeriodFrom)
                return Result.Error("The date is outside the invoice's period.");
            Change(() =>
            {
                Contract.RedeliveryDate = dateTime;
                Invoice.PeriodTo ??= dateTime;
            });
            return Result.Valid;
        }

        /// <summary>
        /// Moves the end of hire line <paramref name="listIndex" />; the next line starts there.
        /// </summary>
        public Result Bld_HireDateChange(int listIndex, DateTime? dateTime)
        {
            var items = HireItems.OfType<HireSoaHireItem>().ToList();
            // An index outside the hire lines, or an end before the line's own start, is refused.
            // The next line's start moves with the end so the lines stay joined.
            if (listIndex < 0 || listIndex >= items.Count || (dateTime.HasValue && items[listIndex].StartTime > dateTime))
                return Result.Error("The date is outside the invoice's period.");
            Change(() =>
            {
                items[listIndex].EndTime = dateTime;
                if (listIndex + 1 < items.Count)
                    items[listIndex + 1].StartTime = dateTime;
            });
            return Result.Valid;
        }

        /// <summary>
        /// Moves the start of the invoice's period; the first hire line starts there.
        /// </summary>
        public Result Bld_PeriodFromChange(DateTime? dateTime)
        {
            if (dateTime.HasValue && Invoice.PeriodTo.HasValue && dateTime > Invoice.PeriodTo)
                return Result.Error("The date is outside the invoice's period.");
            Change(() =>
            {
                Invoice.PeriodFrom = dateTime;
                if (HireItems.OfType<HireSoaHireItem>().FirstOrDefault() is HireSoaHireItem first)
                    first.StartTime = dateTime;
            });
            return Result.Valid;
        }

        /// <summary>
        /// Moves the end of the invoice's period to <paramref name="dateTime" />, or to
        /// <paramref name="days" /> days after its start; the last hire line ends there.
        /// </summary>
        public Result Bld_PeriodToChange(DateTime? dateTime, double? days, HireSoaPeriodToEditMode editMode)
        {
            // In any mode but Date, the end is the period start plus the days; for example, 30.5
            // days ends twelve hours into the 31st day. Without a period start, the given date
            // stands.
            if (days.HasValue && Invoice.PeriodFrom.HasValue && editMode != HireSoaPeriodToEditMode.Date)
                dateTime = Invoice.PeriodFrom.Value.AddDays(days.Value);
            if (dateTime.HasValue && Invoice.PeriodFrom.HasValue && dateTime < Invoice.PeriodFrom)
                return Result.Error("The date is outside the invoice's period.");
            Change(() =>
            {
                Invoice.PeriodTo = dateTime;
                if (HireItems.OfType<HireSoaHireItem>().LastOrDefault() is HireSoaHireItem last)
                    last.EndTime = dateTime;
            });
            return Result.Valid;
        }

        public void Bld_DeliveryPortChange(IPort port) => Change(() => Invoice.DeliveryPort = port);

        public void Bld_RedeliveryPortChange(IPort port) => Change(() => Invoice.RedeliveryPort = port);

        /// <summary>
        /// The owner expenses of workbooks no longer checked in the contract are taken off the invoice.
        /// </summary>
        public void Bld_SwitchOwnerExpenseAttachmentIfNecessary(IContract workbookContract)
        {
            // Nothing is removed when no workbook is checked. Otherwise owner expenses of
            // unchecked workbooks go, and expenses without a workbook id stay.
            var workbookIds = Contract.Workbooks.Where(workbook => workbook.IsChecked).Select(workbook => workbook.Workbook?.OperationWorkbookId).ToList();
            if (workbookIds.Count == 0)
                return;
            Change(() =>
            {
                foreach (var row in ReadOwnerExpenses().Where(row => row.Expense.Operation?.OperationWorkbookId is int id && !workbookIds.Contains(id)))
                    OwnerExpenseItems.Remove(row);
            });
        }

        /// <summary>
        /// An owner expense workbook is valid for the invoice when the invoice's contract is the workbook's.
        /// </summary>
        public bool Bld_ValidOwnerExpenseWorkbookForCurrentInvoice(IContract workbookContract) =>
            workbookContract?.ContractId == null || Invoice.Contracts.Count == 0 || Invoice.Contracts.Any(info => info.ContractId == workbookContract.ContractId);

        /// <summary>
        /// The statement the invoice belongs to.
        /// </summary>
        public Types.Balancing.Soa.HireSoa Data { get; set; } = new Types.Balancing.Soa.HireSoa();

        public HireSoaInvoice HireSoaInvoice => Data.Invoice;

        /// <summary>
        /// The delivery and redelivery dates of the Bld_ methods and ApplyContract are kept on this
        /// contract, not on the invoice.
        /// </summary>
        public HireSoaContract Contract => Invoice.Contract;

        public Types.Balancing.Soa.HireSoa HireSoa => Data;

        public HireSoaCevOnHire HireSoaCevOnHire { get; set; } = new HireSoaCevOnHire();

        /// <summary>
        /// Each grid collection is given the factory that NewRow uses for new rows. Off-hire and
        /// owner expense rows are built by their callers instead.
        /// </summary>
        public HireSoaItemCollection HireItems { get; } = new HireSoaItemCollection(() => new HireSoaHireItem());

        public HireSoaItemCollection OnHandBunkerItems { get; } = new HireSoaItemCollection(() => new HireSoaBunkerPriceItem());

        /// <summary>
        /// New IMHC and owner additional rows start applied, and new brokerages start applied in
        /// percent mode. Other rows start with their type's defaults.
        /// </summary>
        public HireSoaItemCollection ImhcItems { get; } = new HireSoaItemCollection(() => new SoaOtherItem { IsApply = true });

        public HireSoaItemCollection OtherExpenseItems { get; } = new HireSoaItemCollection(() => new SoaOther());

        public HireSoaItemCollection OffHireItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection OwnerAdditionalExpenseItems { get; } = new HireSoaItemCollection(() => new SoaOtherItem { IsApply = true });

        public HireSoaItemCollection ClaimOffHireItems { get; } = new HireSoaItemCollection();

        public HireSoaItemCollection BunkerBodDetail { get; } = new HireSoaItemCollection(() => new HireSoaBunkerPriceItem());

        public HireSoaItemCollection BunkerBorDetail { get; } = new HireSoaItemCollection(() => new HireSoaBunkerPriceItem());

        public HireSoaItemCollection BrokerageItems { get; } = new HireSoaItemCollection(() => new SoaBrokerage { IsApply = true, RateType = CommissionRateType.Percent });

        public HireSoaItemCollection PaymentItems { get; } = new HireSoaItemCollection(() => new SoaPayment());


        public void UpdateHireSoaCevOnHireCex(Cev cev) => HireSoaCevOnHire.Cev = cev;

        /// <summary>
        /// Moves the off-hire at <paramref name="oldIndex" /> to <paramref name="newIndex" />.
        /// </summary>
        public void MoveItem(int oldIndex, int newIndex)
        {
            // Both indices must be in range; otherwise nothing moves and no Change runs.
            if (oldIndex >= 0 && oldIndex < OffHireItems.Count && newIndex >= 0 && newIndex < OffHireItems.Count)
                Change(() => OffHireItems.Move(oldIndex, newIndex));
        }

        public void WindowIsActivated()
        {
        }

        public void OnWorkbookInfoEditValueChanged(OperationWorkbookInfo oldWorkbookInfo, OperationWorkbookInfo newWorkbookInfo, object option) => Change(() =>
        {
            // If the old entry is found and a new one given, the new one takes its place. If the
            // old entry is found and no new one given, it is removed. If the old entry is not
            // found, a new one is appended, and with neither nothing happens.
            var index = oldWorkbookInfo == null ? -1 : Invoice.Workbooks.IndexOf(oldWorkbookInfo);
            if (index >= 0 && newWorkbookInfo != null)
                Invoice.Workbooks[index] = newWorkbookInfo;
            else if (index >= 0)
                Invoice.Workbooks.RemoveAt(index);
            else if (newWorkbookInfo != null)
                Invoice.Workbooks.Add(newWorkbookInfo);
        });

        /// <summary>
        /// Takes the contract's terms into the invoice: its hire a day and address commission, delivery and
        /// redelivery, ballast bonus, brokers, vessel, and owner and charterer.
        /// </summary>
        public void ApplyContract(IContract contract)
        {
            if (contract == null)
                return;
            Change(() =>
            {
                // The contract is listed once, by id. A contract without an id is not listed.
                if (contract.ContractId.HasValue && !Invoice.Contracts.Any(info => info.ContractId == contract.ContractId))
                    Invoice.Contracts.Add(new ContractInfo(contract));
                // The vessel is taken only when the invoice has none.
                if (contract.VesselInfo != null && Invoice.VesselId == null)
                {
                    Invoice.Vessel = contract.VesselInfo;
                    Invoice.VesselId = contract.VesselInfo.VesselId;
                }
                // Other kinds of contract stop here, after the contract list and the vessel.
                if (contract is not TimeCharterContract timeCharter)
                    return;
                // Each term replaces the invoice's value only when the contract has one. The
                // period ends are filled only where the invoice has none.
                Invoice.OwnerAccount = timeCharter.OwnerName == null ? Invoice.OwnerAccount : ToSoaAccount(timeCharter.OwnerId, timeCharter.OwnerName);
                Invoice.ChartererAccount = timeCharter.ChartererName == null ? Invoice.ChartererAccount : ToSoaAccount(timeCharter.ChartererId, timeCharter.ChartererName);
                Invoice.HireRate = timeCharter.GetHirePerDay() ?? Invoice.HireRate;
                Invoice.AddressCommissionRate = timeCharter.Hire.HireAddCommRate ?? Invoice.AddressCommissionRate;
                Invoice.DeliveryPort = timeCharter.DeliveryPort ?? Invoice.DeliveryPort;
                Invoice.RedeliveryPort = timeCharter.RedeliveryPort ?? Invoice.RedeliveryPort;
                Contract.DeliveryDate = timeCharter.DeliveryCommenceDate ?? Contract.DeliveryDate;
                Contract.RedeliveryDate = timeCharter.RedeliveryCommenceDate ?? Contract.RedeliveryDate;
                Invoice.PeriodFrom ??= timeCharter.DeliveryCommenceDate;
                Invoice.PeriodTo ??= timeCharter.RedeliveryCommenceDate;
                // Ballast bonus terms are taken only with a lump sum, and then the brokerage rate
                // is set even when null.
                if (timeCharter.BallastBonus?.Lumpsum is double ballastBonus)
                {
                    Invoice.BallastBonusPrice = ballastBonus;
                    Invoice.BallastBonusBrokerageRate = timeCharter.BallastBonus.BrokerageRate;
                }
                // Brokers come from the contract only when the invoice has none yet, so applying
                // again adds no duplicates. A rate gives a percent row, and a price alone gives a
                // lump-sum row.
                if (BrokerageItems.Count == 0)
                {
                    // A row without a rate (the contract's empty editing row) is no brokerage, as the
                    // contract window's hire takes none (TimeCharterContractWindow.GetTcHire).
                    foreach (var brokerage in timeCharter.Brokeries.Where(brokerage => (brokerage.Rate ?? brokerage.Price) != null))
                        BrokerageItems.Add(new SoaBrokerage
                        {
                            IsApply = true,
                            Rate = brokerage.Rate ?? brokerage.Price,
                            RateType = brokerage.Rate.HasValue ? CommissionRateType.Percent : CommissionRateType.Lumpsum,
                            Account = ToSoaAccount(brokerage.Account),
                        });
                }
            });
        }

        public HireSoaMaster Master { get; } = new HireSoaMaster();

        /// <summary>
        /// A new owner is built from the contract list on each read.
        /// </summary>
        public HireSoaOwner Owner => new HireSoaOwner(Invoice.Contracts);

        /// <summary>
        /// The vessel of the invoice, for the bunker wizard.
        /// </summary>
        public VesselData ShipData => Data.Invoice.Vessel;

        /// <summary>
        /// Whether the invoice's data is there to be saved.
        /// </summary>
        public bool IsLoaded => HireSoaInvoice != null;

        public HireSoaInvoice GetHireSoaInvoice() => HireSoaInvoice;

        /// <summary>
        /// What the invoice's third-party control shows.
        /// </summary>
        public Balancing.Invoice.InvoiceThirdPartyViewData ThirdParty { get; } = new Balancing.Invoice.InvoiceThirdPartyViewData();

        /// <summary>
        /// Adds a third-party line directly below <paramref name="item" />.
        /// </summary>
        public void AddRequestedThirdParty(Balancing.Invoice.ThirdPartyDetailViewItem item) =>
            ThirdParty.ThirdPartyDetails.Insert(ThirdParty.ThirdPartyDetails.IndexOf(item) + 1, new Balancing.Invoice.ThirdPartyDetailViewItem { ItemType = Balancing.Invoice.AmountDetailItemType.General });

        public void DeleteRequestedThirdParty(Balancing.Invoice.ThirdPartyDetailViewItem item) => ThirdParty.ThirdPartyDetails.Remove(item);

        /// <summary>
        /// The third-party handlers write the item or the view data directly, not through Change.
        /// The item's own setters raise its change notices, and the invoice is not recalculated.
        /// </summary>
        public void ApplyRequestedUsedVat(Balancing.Invoice.ThirdPartyDetailViewItem item, bool isUsedVat) => item.UseVat = isUsedVat;

        public void ApplyRequestedVatRate(Balancing.Invoice.ThirdPartyDetailViewItem item, double? vatRate) => item.VatRate = vatRate;

        public void ApplyRequestedAmount(Balancing.Invoice.ThirdPartyDetailViewItem item, double? amount) => item.Amount = amount;

        public void ApplyRequestedExpenseAmount(double? expenseAmount) => ThirdParty.ThirdPartyExpenseAmount = expenseAmount;

        public void ApplyRequestedInvoiceInfo(Balancing.Invoice.ThirdPartyDetailViewItem item, Types.Balancing.Invoice.InvoiceInfo invoiceInfo) => item.InvoiceInfo = invoiceInfo;

        /// <summary>
        /// Gives the third-party lines whose account is among <paramref name="accountIds" /> the
        /// name <paramref name="accountName" />; all of them unless only the original accounts are meant.
        /// </summary>
        public void ApplyDuplicatedAccountsIdToAll(IList<int> accountIds, string accountName, bool isOriginalDuplicatedAccounts) =>
            ThirdParty.ApplyAccountName(accountIds, accountName, !isOriginalDuplicatedAccounts);

        /// <summary>
        /// The printed invoice: its particulars, its output lines and its totals, as worked out now.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport CreateInvoiceDocument()
        {
            // Calculate runs first so that the printed lines, totals and balance match the current
            // entries.
            Calculate();
            var invoice = Invoice;
            var header = new Dictionary<string, string>
            {
                ["Invoice"] = invoice.InvoiceName,
                ["Invoice No."] = invoice.InvoiceNumber,
                ["Reference No."] = invoice.RefNumber,
                ["Invoice date"] = $"{invoice.InvoiceDate:yyyy-MM-dd}",
                ["Due date"] = $"{invoice.DueDate:yyyy-MM-dd}",
                ["Vessel"] = invoice.Vessel?.Name,
                ["C/P date"] = $"{invoice.CpDate:yyyy-MM-dd}",
                ["Delivery"] = invoice.Delivery ?? invoice.DeliveryPort?.PortName ?? invoice.DeliveryPort?.Name,
                ["Redelivery"] = invoice.Redelivery ?? invoice.RedeliveryPort?.PortName ?? invoice.RedeliveryPort?.Name,
                ["Period"] = $"{invoice.PeriodFrom:yyyy-MM-dd HH:mm} - {invoice.PeriodTo:yyyy-MM-dd HH:mm}",
            };
            // The balance carries the invoice's currency after it, which is empty when the invoice
            // has no rate data.
            var footer = new Dictionary<string, string>
            {
                ["Total debit"] = $"{TotalDebit:#,##0.00}",
                ["Total credit"] = $"{TotalCredit:#,##0.00}",
                ["Net amount"] = $"{invoice.Amount:#,##0.00}",
                ["VAT"] = $"{invoice.VatAmount:#,##0.00}",
                ["Balance"] = $"{invoice.Balance:#,##0.00} {invoice.CurrencyRateData?.Currency}",
                ["Remark"] = invoice.Remark,
            };
            return new SoaStatementReport($"Summary of Account {invoice.InvoiceNumber}", header, OutputItems.ToList(), footer);
        }

        /// <summary>
        /// The kind of detail the invoice refers to.
        /// </summary>
        public SoaDetailType? SelectedSoaDetailType { get; private set; }

        public void SetSelectedSoaDetailType(SoaDetailType detailType) => SelectedSoaDetailType = detailType;

        /// <summary>
        /// The owner expenses of the invoice.
        /// </summary>
        public HireSoaItemCollection OwnerExpenseItems { get; } = new HireSoaItemCollection();

        /// <summary>
        /// Adds the off-hire entries taken from an operation; each is marked as added to a statement.
        /// </summary>
        public void ImportOffHire(System.Collections.Generic.IEnumerable<Types.Balancing.HireSoa.HireSoaOffHire> offHires)
        {
            // Entries are added directly and marked added, and one empty Change then covers the
            // whole import.
            foreach (var offHire in offHires)
            {
                offHire.SoaInfo.IsAdded = true;
                OffHireItems.Add(new HireSoaOffHireViewItem { OffHire = offHire });
            }
            Change(() => { });
        }

        /// <summary>
        /// Adds the expenses of the owner expense ports taken from an operation.
        /// </summary>
        public void ImportOwnerExpense(System.Collections.Generic.IEnumerable<Types.Balancing.Soa.HireSoaOwnerExpensePort> ports)
        {
            foreach (var port in ports)
            {
                foreach (var expense in port.Expenses)
                {
                    // Each port's expenses are appended in order at the end of the flat list. One
                    // empty Change follows them all.
                    OwnerExpenseItems.Add(new HireSoaOwnerExpenseViewItem { DbHireSoaOwnerExpense = expense });
                }
            }
            Change(() => { });
        }
    }
}
