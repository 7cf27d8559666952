/*
 * Stores an installment's dates and quantity as nullable values, each assigned through SetField;
 * no ordering between Lay and Cancel or between NominationFrom and NominationTo is checked here.
 */
using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// An installment (one shipment) of a contract: its laydays, quantity and nomination period.
    /// </summary>
    public class ContractInstallmentItem : ObservableData
    {
        /// <summary>
        /// All five fields start null until set.
        /// </summary>
        private DateTime? lay;
        private DateTime? cancel;
        private double? quantity;
        private DateTime? nominationFrom;
        private DateTime? nominationTo;

        public DateTime? Lay { get => lay; set => SetField(ref lay, value); }

        public DateTime? Cancel { get => cancel; set => SetField(ref cancel, value); }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public DateTime? NominationFrom { get => nominationFrom; set => SetField(ref nominationFrom, value); }

        public DateTime? NominationTo { get => nominationTo; set => SetField(ref nominationTo, value); }
    }
}
