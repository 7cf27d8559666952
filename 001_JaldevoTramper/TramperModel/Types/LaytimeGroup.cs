namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Ports whose laytimes are counted together.
    /// </summary>
    public class LaytimeGroup
    {
        public string Name { get; set; }

        public int? PortId { get; set; }

        /// <summary>
        /// Whether the group holds no laytime data of its own.
        /// </summary>
        public bool IsNoDataGroup { get; set; }

        /// <summary>
        /// Whether demurrage and despatch of the group follow the working-time rule.
        /// </summary>
        public bool? IsApplyWorkingDemDispatchRule { get; set; }
        /// <summary>
        /// The demurrage or despatch day rate set for the group.
        /// </summary>
        public double Amount { get; set; }

        public bool HasAmount { get; set; }
    }
}
