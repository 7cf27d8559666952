using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The hire of a time charter.
    /// </summary>
    public class Hire
    {
        public DateTime? BaseDate { get; set; }

        public double? Rate { get; set; }

        public double? AdditionalRate { get; set; }

        public List<HireItem> Items { get; } = new List<HireItem>();

        public List<Commission> Commissions { get; } = new List<Commission>();

        /// <summary>
        /// The time unit the hire rate is paid by (per day, per month, ...).
        /// </summary>
        public TimeCharterTimeUnitType? Type { get; set; }

        public TimeCharterTimeUnitType? PaymentType { get => Type; set => Type = value; }

        /// <summary>
        /// The daily hire and its address commission rate, as the workbook control's hire grid
        /// names them.
        /// </summary>
        public double? DailyHire { get => Rate; set => Rate = value; }

        public double? HireAddCommRate { get => AdditionalRate; set => AdditionalRate = value; }

        public void SetDailyHire(double dailyHire) => DailyHire = dailyHire;

        public void SetAddCommRate(double? addCommRate) => HireAddCommRate = addCommRate;
    }
}
