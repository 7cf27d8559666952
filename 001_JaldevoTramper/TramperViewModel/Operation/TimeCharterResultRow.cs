using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A row of a time charter sheet's result: the hire and operation figures of one charter party
    /// (the head or the sub), worked out from what the sheet holds each time they are read.
    /// </summary>
    public class TimeCharterResultRow
    {
        private readonly TimeCharterSheet sheet;
        private readonly CharterPartyType side;

        public TimeCharterResultRow(TimeCharterSheet sheet, CharterPartyType side)
        {
            this.sheet = sheet;
            this.side = side;
        }

        private TimeCharterCp Cp => side == CharterPartyType.Sub ? sheet.SubCp : sheet.HeadCp;

        public double? DailyGrossHire => Cp.Hire.Rate;

        public double? AddressCommision => Cp.DailyAddressCommission(DailyGrossHire);

        public double? Brokerage => Cp.DailyBrokerage(DailyGrossHire);

        public double? DailyNetHire => Cp.DailyNetHire(DailyGrossHire);

        /// <summary>
        /// The days off hire claimed on the charter party side.
        /// </summary>
        public double OffHire => sheet.OffHireItems.Where(item => (item.CharterPartyType == CharterPartyType.Sub) == (side == CharterPartyType.Sub)).Sum(item => item.OffHireDays ?? 0);

        /// <summary>
        /// The gross hire of the charter party's duration less the days off hire.
        /// </summary>
        public double? TotalGrossHire => DailyGrossHire * ((Cp.Duration ?? 0) - OffHire);

        /// <summary>
        /// The net hire of the charter party's duration less the days off hire (its lump-sum
        /// brokerages taken off once).
        /// </summary>
        public double? TotalNetHire => Cp.TotalNetHire(DailyGrossHire, (Cp.Duration ?? 0) - OffHire);

        /// <summary>
        /// The ballast bonus as its dialog last gave it: the lump sum, or the net of the detail.
        /// </summary>
        public double? BallastBonus => Cp.BallastBonus.UseLumpsum ? Cp.BallastBonus.Lumpsum : Cp.BallastBonus.NetBB ?? Cp.BallastBonus.Gross;

        /// <summary>
        /// The charter party's ILOHC, which the operation grid's ILOHC cell edits.
        /// </summary>
        public double? Ilohc { get => Cp.ILOHC; set => Cp.ILOHC = value; }

        public double? Cev => Cp.Cev.Amount;

        /// <summary>
        /// The bunkers of the sheet, on the head charter party's row.
        /// </summary>
        public double? Bunker => side == CharterPartyType.Sub ? (double?)null : sheet.Items.Where(row => !row.IsDummy).Sum(row => row.Price ?? 0);

        /// <summary>
        /// The operation figures of the row added up.
        /// </summary>
        public double Total => (BallastBonus ?? 0) + (Ilohc ?? 0) + (Cev ?? 0) + (Bunker ?? 0);
    }
}
