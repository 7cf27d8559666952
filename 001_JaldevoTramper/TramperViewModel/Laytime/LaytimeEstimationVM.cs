using System;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of the laytime estimation of one port call.
    /// </summary>
    public class LaytimeEstimationVM : ObservableData, ILaytimeVM
    {
        private VoyagePortItem port;
        private bool? isCalculatingFwdHire;

        public VoyagePortItem Port { get => port; set => SetField(ref port, value); }

        /// <summary>
        /// True while the forward hire is being worked out from the laytime.
        /// </summary>
        public bool? IsCalculatingFwdHire { get => isCalculatingFwdHire; set => SetField(ref isCalculatingFwdHire, value); }

        /// <summary>
        /// The port's estimated laytime: terms and results.
        /// </summary>
        public Jaldevo.Tramper.Types.PortLaytimeEstimation Estimation => Port?.Laytime?.Estimation;

        /// <summary>
        /// The actual loading or discharging days were edited; the results follow in <see cref="Recalculate" />.
        /// </summary>
        public void UpdateActualLDDay()
        {
            if (Estimation is { } estimation && estimation.ActualLDDay < 0)
                estimation.ActualLDDay = 0;
        }

        /// <summary>
        /// The charter party days were edited: each term's quantity a day becomes the quantity over its days.
        /// </summary>
        public void UpdateCPLDDay()
        {
            if (!(Estimation is { } estimation) || estimation.Quantity <= 0)
                return;
            if (estimation.CPLDDay1 > 0)
                estimation.CPAmount1 = estimation.Quantity / estimation.CPLDDay1;
            if (estimation.CPLDDay2 > 0)
                estimation.CPAmount2 = estimation.Quantity / estimation.CPLDDay2;
        }

        /// <summary>
        /// The despatch rate was edited; a rate below zero counts as none.
        /// </summary>
        public void UpdateDespatchRate()
        {
            if (Estimation is { } estimation && estimation.DespatchRate < 0)
                estimation.DespatchRate = null;
        }

        /// <summary>
        /// The charter party quantity a day was edited: each term's days become the quantity over it.
        /// </summary>
        public void UpdateCPAmount()
        {
            if (!(Estimation is { } estimation))
                return;
            estimation.CPLDDay1 = estimation.CPAmount1 > 0 ? estimation.Quantity / estimation.CPAmount1 : estimation.CPLDDay1;
            estimation.CPLDDay2 = estimation.CPAmount2 > 0 ? estimation.Quantity / estimation.CPAmount2 : estimation.CPLDDay2;
        }

        /// <summary>
        /// Works the estimated laytime out: allowed is the charter party days of both terms; used is
        /// the estimated loading or discharging days, less the holidays during the stay that are
        /// not worked, plus the additional idle margin when port idle counts; demurrage is the
        /// port's daily demurrage times the time lost, despatch the despatch rate times the time saved.
        /// </summary>
        public void Recalculate()
        {
            if (Estimation is { } estimation)
            {
                double allowed = (estimation.CPLDDay1 ?? 0) + (estimation.CPLDDay2 ?? 0);
                double holidays = Math.Max(0, (estimation.HolidayDuringPortStay ?? 0) - (estimation.HolidayToBeWorked ?? 0));
                double used = Math.Max(0, (estimation.ActualLDDay ?? 0) - holidays + (estimation.IsApplyPortIdle ? estimation.AdditionalPortIdleMargin ?? 0 : 0));
                double? demurrageRate = Port.Laytime.Calculation.DailyDemurrageAmount ?? Port.DailyDemurrageAmount;
                double? despatchRate = estimation.DespatchRate ?? Port.Laytime.Calculation.DailyDespatchAmount ?? Port.DailyDespatchAmount;
                estimation.LaytimeAllowed = allowed;
                estimation.LaytimeUsed = used;
                estimation.DemurrageAmount = demurrageRate * Math.Max(0, used - allowed);
                estimation.DespatchAmount = despatchRate * Math.Max(0, allowed - used);
            }
            OnPropertyChanged(nameof(Port));
            OnPropertyChanged(nameof(Estimation));
        }

        /// <summary>
        /// The sheet the laytime is estimated on, with its laytime groups.
        /// </summary>
        public VoyageSheet ViewDatas { get; set; } = new VoyageSheet();

        /// <summary>
        /// Takes the quantity the quantity dialog gives: a lumpsum quantity when one is chosen,
        /// else the cargo quantity.
        /// </summary>
        public void SetCargoLumpsumQuantity(double? cargoQuantity, double? lumpsumQuantity)
        {
            Jaldevo.Tramper.Types.PortLaytimeEstimation estimation = Port?.Laytime?.Estimation;
            if (estimation == null)
                return;

            estimation.IsCargoLumpsumQuantity = lumpsumQuantity.HasValue;
            if (lumpsumQuantity.HasValue)
                estimation.CargoLumpsumQuantity = lumpsumQuantity.Value;
            else if (cargoQuantity.HasValue)
                estimation.EstimationCargoQuantity = cargoQuantity.Value;
            Recalculate();
        }

        public bool IsStaggering => false;

        public bool IsLoading => Port?.RotationType == Jaldevo.Tramper.Types.PortRotationType.Load || Port?.RotationType == Jaldevo.Tramper.Types.PortRotationType.LoadingOnly;

        public bool IsGroup => false;

        /// <summary>
        /// The name the port tree shows the laytime under: its port's name.
        /// </summary>
        public string Name => Port?.Port?.Name;

        public int SelectedPortKey => ViewDatas?.PortItems.IndexOf(Port) ?? -1;

        /// <summary>
        /// An estimation counts no actual laytime lines.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.LaytimeOperationActualItem> Items => null;

        public bool CanApply { get; set; }
    }
}
