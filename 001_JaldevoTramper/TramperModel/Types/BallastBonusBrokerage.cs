using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The brokerage of a ballast bonus, one commission or several.
    /// </summary>
    public class BallastBonusBrokerage
    {
        public bool UseMulti { get; set; }

        public List<Commission> Commissions { get; } = new List<Commission>();
    }
}
