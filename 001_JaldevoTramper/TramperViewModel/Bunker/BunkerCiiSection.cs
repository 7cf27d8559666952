using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.ViewModel.Cii;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The CII section of a bunker simulator: a row a year of the vessel's CII records (those kept
    /// with the vessel, <see cref="VesselCiiVM" />), this year's with the simulated voyage counted in,
    /// and the ratings of the year up to the voyage, of the voyage alone and of the year after it.
    /// </summary>
    public class BunkerCiiSection : ObservableData
    {
        public List<CiiAnnualItem> Items { get; private set; } = new List<CiiAnnualItem>();

        public string RatingUptoCommencingCurrentVoyage { get; private set; }

        public string RatingOfCurrentVoyage { get; private set; }

        public string RatingAfterCompletionOfCurrentVoyage { get; private set; }

        /// <summary>
        /// The record of the simulated voyage as last worked out: its distance, days and bunkers.
        /// </summary>
        public VesselCiiRecordItem Voyage { get; private set; }

        /// <summary>
        /// Works the section out for the vessel and the simulated voyage: its distance, its days at
        /// sea and in port (those of the port lines of one bunker type) and the bunker it burns; a
        /// further rotation's record (a time charter's TC out rotation) counts in with the voyage.
        /// </summary>
        public void Calculate(VesselData vessel, double distance, IEnumerable<IBunkerSimulatorPortLine> portLines, BunkerSimulatorEmissionViewSection emission, VesselCiiRecordItem rotation = null)
        {
            var lines = portLines.GroupBy(line => line.BunkerType).FirstOrDefault()?.ToList() ?? new List<IBunkerSimulatorPortLine>();
            Calculate(vessel, distance + (rotation?.Distance ?? 0), lines.Sum(line => line.SeaDays ?? 0) + (rotation?.SeaDuration ?? 0),
                lines.Sum(line => line.PortDays ?? 0) + (rotation?.PortDuration ?? 0), emission, rotation?.Bunker);
        }

        /// <summary>
        /// Works the section out: the voyage is a record of its distance, days and bunkers (the
        /// emission lines' consumption, with the bunkers given), rated by <see cref="CiiCalculator" />;
        /// this year's record of the vessel with the voyage's added is the year after the voyage.
        /// </summary>
        public void Calculate(VesselData vessel, double distance, double seaDays, double portDays, BunkerSimulatorEmissionViewSection emission, CiiBunkerItems bunkers = null)
        {
            var records = new VesselCiiVM();
            records.Load(vessel, null, null);
            var year = DateTime.Now.Year;
            var voyage = new VesselCiiRecordItem { Year = year, Distance = distance, SeaDuration = seaDays, PortDuration = portDays, Bunker = bunkers?.Clone() ?? new CiiBunkerItems() };
            var before = records.Items.FirstOrDefault(item => item.Year == year) ?? new VesselCiiRecordItem { Year = year };
            var after = (VesselCiiRecordItem)before.Clone();
            after.Distance = before.Distance.GetValueOrDefault() + distance;
            after.SeaDuration = before.SeaDuration.GetValueOrDefault() + seaDays;
            after.PortDuration = before.PortDuration.GetValueOrDefault() + portDays;
            foreach (var line in emission.Items.Where(line => line.BunkerType != null && line.Consumption != null))
            {
                var name = line.BunkerType.ToString();
                voyage.Bunker[name] = new CiiBunkerItem { BunkerName = name, Consumption = (voyage.Bunker[name]?.Consumption ?? 0) + line.Consumption };
            }
            foreach (var bunker in voyage.Bunker.GetValidItems())
                after.Bunker[bunker.BunkerName] = new CiiBunkerItem { BunkerName = bunker.BunkerName, Consumption = (after.Bunker[bunker.BunkerName]?.Consumption ?? 0) + bunker.Consumption };
            CiiCalculator.Calculate(voyage, vessel);
            Voyage = voyage;
            CiiCalculator.Calculate(after, vessel);

            var referenceCii = vessel == null ? null : CiiCapacityFactor.CreateFromVessel(vessel).ReferenceCii;
            Items = records.Items.Select(item => item.Year == year ? after : item).Select(item => new CiiAnnualItem
            {
                Year = item.Year,
                Distance = item.Distance,
                Emission = item.Co2Emission,
                AttainedCii = item.AttainedCii,
                ReferenceCii = referenceCii,
                CiiRating = item.CiiRatingType?.ToString(),
            }).ToList();
            RatingUptoCommencingCurrentVoyage = before.CiiRatingType?.ToString();
            RatingOfCurrentVoyage = voyage.CiiRatingType?.ToString();
            RatingAfterCompletionOfCurrentVoyage = after.CiiRatingType?.ToString();
            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(RatingUptoCommencingCurrentVoyage));
            OnPropertyChanged(nameof(RatingOfCurrentVoyage));
            OnPropertyChanged(nameof(RatingAfterCompletionOfCurrentVoyage));
        }
    }
}
