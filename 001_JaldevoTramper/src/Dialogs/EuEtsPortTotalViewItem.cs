/*
 * Holds one summary row of EU ETS totals for a grid, and every property setter passes its value
 * through SetField so bound cells can follow changes.
 */
using Jaldevo.Types;
using System;

namespace Jaldevo.Tramper.Dialogs
{
    public class EuEtsPortTotalViewItem : ObservableData
    {
        private string header;
        /// <summary>
        /// Emission, quantity and discount rate are nullable, so a row can leave these cells empty.
        /// </summary>
        private Nullable<double> emission;
        private Nullable<double> quantity;
        private Nullable<double> discountRate;
        /// <summary>
        /// The applied values are plain doubles, so a row that never sets them shows 0 rather than
        /// blank.
        /// </summary>
        private double appliedQuantity;
        private double appliedAmount;

        /// <summary>
        /// 헤더 (표시 이름)
        /// </summary>
        public string Header
        {
            get => header;
            // SetField gets the field by ref so it stores the value itself; writing the backing
            // field directly would skip whatever SetField does on change.
            set => SetField(ref header, value);
        }

        /// <summary>
        /// 배출량
        /// </summary>
        public Nullable<double> Emission
        {
            get => emission;
            set => SetField(ref emission, value);
        }

        /// <summary>
        /// 수량
        /// </summary>
        public Nullable<double> Quantity
        {
            get => quantity;
            set => SetField(ref quantity, value);
        }

        /// <summary>
        /// 할인율
        /// </summary>
        public Nullable<double> DiscountRate
        {
            get => discountRate;
            set => SetField(ref discountRate, value);
        }

        /// <summary>
        /// 적용된 수량
        /// </summary>
        public double AppliedQuantity
        {
            get => appliedQuantity;
            set => SetField(ref appliedQuantity, value);
        }


        /// <summary>
        /// 적용된 금액
        /// </summary>
        public double AppliedAmount
        {
            get => appliedAmount;
            set => SetField(ref appliedAmount, value);
        }
    }
}
