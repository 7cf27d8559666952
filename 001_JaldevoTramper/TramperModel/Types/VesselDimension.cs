/*
 * All values are non-nullable doubles that default to zero, so an unset dimension reads as 0.
 * Ballast tank capacity has two figures, and the second is in cubic metres.
 */
namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The dimensions and capacities of a vessel.
    /// </summary>
    public class VesselDimension
    {
        public double Length_oa { get; set; }

        public double Breadth_mld { get; set; }

        public double Height_of_air_Draft { get; set; }

        public double Height_in_ballast { get; set; }

        public double Gross_tonnage { get; set; }

        public double Water_ballast_tank_capacity_at_100 { get; set; }

        public double Water_ballast_tank_capacity_at_100_Cubic_Metres { get; set; }
    }
}
