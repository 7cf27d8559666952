using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The capacity a vessel's CII is reckoned on and its name, with the reference line (a, c) and the
    /// rating boundaries (exp(d1..d4)) of its ship type, as the IMO CII guidelines give them (G2, G4).
    /// </summary>
    public class CiiCapacityFactor
    {
        public double Capacity { get; private set; }

        public string CapacityName { get; private set; }

        /// <summary>
        /// The factor a of the reference line a x Capacity^-c.
        /// </summary>
        public double ReferenceA { get; private set; }

        /// <summary>
        /// The exponent c of the reference line a x Capacity^-c.
        /// </summary>
        public double ReferenceC { get; private set; }

        /// <summary>
        /// The upper bounds of the ratings A to D, as shares of the required CII.
        /// </summary>
        public double[] RatingBoundaries { get; private set; }

        /// <summary>
        /// The reference CII of the vessel (2019): a x Capacity^-c; null without a capacity.
        /// </summary>
        public double? ReferenceCii => Capacity > 0 ? ReferenceA * Math.Pow(Capacity, -ReferenceC) : (double?)null;

        /// <summary>
        /// The rating of an attained CII against the required one.
        /// </summary>
        public CiiRatingType GetRating(double attainedCii, double requiredCii)
        {
            var ratio = attainedCii / requiredCii;
            for (var i = 0; i < RatingBoundaries.Length; i++)
            {
                if (ratio <= RatingBoundaries[i])
                    return (CiiRatingType)i;
            }
            return CiiRatingType.E;
        }

        /// <summary>
        /// The capacity of the vessel as its CII vessel type takes it: gross tonnage for vehicle
        /// carriers and cruise ships, deadweight for the others (ro-ro cargo ships included, and where
        /// no type is set).
        /// </summary>
        public static CiiCapacityFactor CreateFromVessel(VesselData vessel)
        {
            var dwt = vessel.Dwt;
            var gt = vessel.Grt;
            switch (vessel.CiiVesselType)
            {
                case CiiVesselType.Car_Carrier:
                    return gt >= 30000
                        ? Gt(Math.Min(gt, 57700), 3627, 0.590, 0.86, 0.94, 1.06, 1.16)
                        : Gt(gt, 330, 0.329, 0.86, 0.94, 1.06, 1.16);
                case CiiVesselType.Ro_Ro:
                    return Dwt(dwt, 1967, 0.485, 0.76, 0.89, 1.08, 1.27);
                case CiiVesselType.Cruise:
                    return Gt(gt, 930, 0.383, 0.87, 0.95, 1.06, 1.16);
                case CiiVesselType.Gas_Carrier:
                case CiiVesselType.LPG:
                case CiiVesselType.Ethylene:
                    return dwt >= 65000
                        ? Dwt(dwt, 14405E7, 2.071, 0.81, 0.91, 1.12, 1.44)
                        : Dwt(dwt, 8104, 0.639, 0.85, 0.95, 1.06, 1.25);
                case CiiVesselType.LNG:
                    return dwt >= 100000
                        ? Dwt(dwt, 9.827, 0.000, 0.89, 0.98, 1.06, 1.13)
                        : Dwt(dwt > 0 ? Math.Max(dwt, 65000) : 0, 14479E10, 2.673, 0.78, 0.92, 1.10, 1.37);
                case CiiVesselType.Oil_Tanker:
                case CiiVesselType.Chemical_Tanker:
                    return Dwt(dwt, 5247, 0.610, 0.82, 0.93, 1.08, 1.28);
                case CiiVesselType.Container:
                    return Dwt(dwt, 1984, 0.489, 0.83, 0.94, 1.07, 1.19);
                case CiiVesselType.General_Cargo:
                    return dwt >= 20000
                        ? Dwt(dwt, 31948, 0.792, 0.83, 0.94, 1.06, 1.19)
                        : Dwt(dwt, 588, 0.3885, 0.83, 0.94, 1.06, 1.19);
                case CiiVesselType.Refrigerated:
                    return Dwt(dwt, 4600, 0.557, 0.78, 0.91, 1.07, 1.20);
                default:
                    return Dwt(Math.Min(dwt, 279000), 4745, 0.622, 0.86, 0.94, 1.06, 1.18);
            }
        }

        private static CiiCapacityFactor Dwt(double capacity, double a, double c, params double[] boundaries) =>
            new CiiCapacityFactor { Capacity = capacity, CapacityName = nameof(VesselData.Dwt), ReferenceA = a, ReferenceC = c, RatingBoundaries = boundaries };

        private static CiiCapacityFactor Gt(double capacity, double a, double c, params double[] boundaries) =>
            new CiiCapacityFactor { Capacity = capacity, CapacityName = nameof(VesselData.Grt), ReferenceA = a, ReferenceC = c, RatingBoundaries = boundaries };
    }
}
