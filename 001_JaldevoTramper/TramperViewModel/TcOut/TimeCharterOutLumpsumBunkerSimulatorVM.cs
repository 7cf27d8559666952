using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// View model of the bunker simulator of a time charter out lumpsum: a copy of the sheet and
    /// the vessel it is simulated for.
    /// </summary>
    public class TimeCharterOutLumpsumBunkerSimulatorVM : ObservableData
    {
        private bool isFocused;

        public TimeCharterOutLumpsumBunkerSimulatorVM(TimeCharterSheet data, VesselData vesselData, bool isEditable)
        {
            Data = data;
            VesselData = vesselData;
            IsEditable = isEditable;
            RefreshEmission();
            var duration = Data.TimeCharterOutPortDuration;
            CiiSection.Calculate(VesselData, duration.Distance ?? 0, duration.SeaDays ?? 0, duration.PortDays ?? 0, EmissionLines);
        }

        /// <summary>
        /// The vessel's CII by year with the lump sum's distance, days and emission counted in.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerCiiSection CiiSection { get; } = new Jaldevo.Tramper.ViewModel.Bunker.BunkerCiiSection();

        /// <summary>
        /// The emission of the lump-sum stay: the bunker used at sea (main and auxiliary, or the
        /// total entered) of its records, by the record's bunker type (the vessel's fuel where none
        /// is picked), times the fuel's carbon factor.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewSection EmissionLines { get; } = new Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewSection();

        public void RefreshEmission()
        {
            EmissionLines.Items.Clear();
            var fuel = Data.VesselSection.VesselConsumption.BunkerConsumptions.Values.SelectMany(items => items).Select(item => item.BunkerType).FirstOrDefault(type => type != null)
                ?? Data.UsedBunkerTypes.Cast<BunkerType?>().FirstOrDefault();
            foreach (var bunker in Data.TimeCharterOutPortLumpsumBunker.Items.GroupBy(item => item.BunkerType ?? fuel).Where(bunker => bunker.Key != null))
            {
                var consumption = bunker.Select(item => item.TimeCharterOutPortLumpsumBunkerConsumption)
                    .Sum(used => used.TotalMtsUsedAtSes ?? used.MainConsumptionMtsUsedAtSea.GetValueOrDefault() + used.AuxConsumptionMtsUsedAtSea.GetValueOrDefault());
                EmissionLines.Items.Add(new Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem
                {
                    BunkerType = bunker.Key,
                    ViewType = Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewType.Plan,
                    Consumption = consumption,
                    Factor = bunker.Key.Value.GetCf(),
                    Emission = consumption * bunker.Key.Value.GetCf(),
                });
            }
        }

        public TimeCharterSheet Data { get; }

        public VesselData VesselData { get; private set; }

        public bool IsEditable { get; }

        /// <summary>
        /// The particulars of the vessel the simulation is for; null without a vessel.
        /// </summary>
        public VesselDetail VesselDetail => VesselData == null ? null : new VesselDetail(VesselData);

        /// <summary>
        /// Set once the window has loaded and its first section holds the focus.
        /// </summary>
        public bool IsFocused { get => isFocused; private set => SetField(ref isFocused, value); }

        public void Focus() => IsFocused = true;

        public void UpdateOrCreateVesselDetail(VesselData vesselData)
        {
            if (vesselData != null)
            {
                VesselData = vesselData;
                OnPropertyChanged(nameof(VesselData));
                OnPropertyChanged(nameof(VesselDetail));
            }
        }
    }
}
