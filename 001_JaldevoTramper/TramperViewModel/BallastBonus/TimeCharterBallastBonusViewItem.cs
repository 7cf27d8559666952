namespace Jaldevo.Tramper.ViewModel.BallastBonus
{
    /// <summary>
    /// The row of the ballast bonus: gross, commissions and net.
    /// </summary>
    public class TimeCharterBallastBonusViewItem
    {
        public double? GrossBallastBonus { get; set; }

        public double? AddressCommission { get; set; }

        public double? Brokerage { get; set; }

        public double? NetBallastBonus => GrossBallastBonus - (AddressCommission ?? 0) - (Brokerage ?? 0);
    }
}
