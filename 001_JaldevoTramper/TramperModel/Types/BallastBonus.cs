using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The ballast bonus of a time charter: a lump sum, less address commission and brokerage.
    /// </summary>
    public class BallastBonus : ICloneable
    {
        public double? Lumpsum { get; set; }

        public double? AddressCommissionRate { get; set; }

        public double? BrokerageRate { get; set; }

        public BallastBonusBrokerage Brokerage { get; set; } = new BallastBonusBrokerage();

        public bool IsNew { get; set; }

        /// <summary>
        /// True when the bonus is one lump sum; false when it is given in detail (gross, address
        /// commission, net).
        /// </summary>
        public bool UseLumpsum { get; set; }

        public double? Gross { get; set; }

        public double? AddCommission { get; set; }

        public double? NetBB { get; set; }

        public object Clone()
        {
            var clone = (BallastBonus)MemberwiseClone();
            clone.Brokerage = new BallastBonusBrokerage { UseMulti = Brokerage.UseMulti };
            clone.Brokerage.Commissions.AddRange(Brokerage.Commissions);
            return clone;
        }
    

        public double? CalculatedTotalAmount { get; set; }

        public bool IsIncludeTotalAmount { get; set; }

        /// <summary>
        /// True when the bonus is a value typed in directly, false when its detail dialog set it.
        /// </summary>
        public bool IsSimple { get; set; } = true;
    }
}
