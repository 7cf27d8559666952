namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// What a bunker of a lump-sum port stay is used at sea, in metric tons: by the main engine, the
    /// auxiliaries, and both together; and what is used in port.
    /// </summary>
    public class TimeCharterOutPortLumpsumBunkerConsumption
    {
        public double? MainConsumptionMtsUsedAtSea { get; set; }

        public double? AuxConsumptionMtsUsedAtSea { get; set; }

        public double? TotalMtsUsedAtSes { get; set; }

        public double? MtsUsedInPort { get; set; }
    }
}
