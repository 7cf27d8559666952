using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of the laytime of a group of port calls counted together.
    /// </summary>
    public class LaytimeOperationGroupVM : ObservableData, ILaytimeVM
    {
        private string laytimePhrase;

        public bool IsStaggering { get; set; }

        public bool IsLoading { get; set; }

        public bool IsGroup => true;

        public int SelectedPortKey { get; set; }

        public string LaytimePhrase { get => laytimePhrase; private set => SetField(ref laytimePhrase, value); }

        public void SaveLaytimePhrase(string laytimePhrase) => LaytimePhrase = laytimePhrase;

        /// <summary>
        /// The print settings of the group's report.
        /// </summary>
        public Jaldevo.App.Data.CustomReportSettings ReportSettings { get; set; } = new Jaldevo.App.Data.CustomReportSettings();

        /// <summary>
        /// The company the laytimes are counted for.
        /// </summary>
        public Jaldevo.Tramper.Types.Company Company { get; set; } = new Jaldevo.Tramper.Types.Company();

        /// <summary>
        /// The actual laytime lines of the group's ports; null while the group holds none.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.LaytimeOperationActualItem> Items { get; set; }

        /// <summary>
        /// The code of the group's operation.
        /// </summary>
        public string Operation { get; set; }

        public bool CanApply { get; set; }

        public LaytimeOperationGroupVM()
        {
        }

        /// <summary>
        /// The group of the name over the laytimes of its ports.
        /// </summary>
        public LaytimeOperationGroupVM(Jaldevo.Tramper.Types.LaytimeGroup group, System.Collections.Generic.IEnumerable<LaytimeOperationVM> members)
        {
            Group = group;
            Members.AddRange(members);
            SelectedPortKey = Members.Count > 0 ? Members[0].SelectedPortKey : -1;
            IsLoading = Members.Count > 0 && Members[0].IsLoading;
            Calculate();
        }

        /// <summary>
        /// The group as the ports' laytimes name it.
        /// </summary>
        public Jaldevo.Tramper.Types.LaytimeGroup Group { get; }

        public string Name => Group?.Name;

        /// <summary>
        /// The laytimes of the group's ports.
        /// </summary>
        public System.Collections.Generic.List<LaytimeOperationVM> Members { get; } = new System.Collections.Generic.List<LaytimeOperationVM>();

        public double LaytimeAllowedDays { get; private set; }

        public double LaytimeUsed { get; private set; }

        public double LaytimeSaved => System.Math.Max(0, LaytimeAllowedDays - LaytimeUsed);

        public double TimeLost => System.Math.Max(0, LaytimeUsed - LaytimeAllowedDays);

        public double? DemurrageAmount { get; private set; }

        public double? DespatchAmount { get; private set; }

        public double TotalLaytimeUsedDay => LaytimeUsed;

        public double? TotalLaytimeUsedDemurrage => DemurrageAmount;

        public System.Collections.Generic.List<LaytimeTotalItem> TotalItems { get; private set; } = new System.Collections.Generic.List<LaytimeTotalItem>();

        /// <summary>
        /// The ports' laytimes are counted together: the laytime allowed and used are their sums;
        /// demurrage is the group's day rate (else the first port's) times the time lost, despatch
        /// the first port's despatch rate times the time saved.
        /// </summary>
        public void Calculate()
        {
            foreach (var member in Members)
                member.CalculateLaytime();

            LaytimeAllowedDays = System.Linq.Enumerable.Sum(Members, member => member.LaytimeAllowedDays);
            LaytimeUsed = System.Linq.Enumerable.Sum(Members, member => member.LaytimeUsed);
            var first = System.Linq.Enumerable.FirstOrDefault(Members)?.LaytimeOperation;
            double? demurrageRate = Group != null && Group.HasAmount ? Group.Amount : first?.DemurrageRate;
            DemurrageAmount = demurrageRate * TimeLost;
            DespatchAmount = first?.DespatchRate * LaytimeSaved;
            Items = new System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.LaytimeOperationActualItem>(
                System.Linq.Enumerable.SelectMany(Members, member => member.LaytimeOperation.LaytimeOpSof.TimeTableItems));
            TotalItems = new System.Collections.Generic.List<LaytimeTotalItem>
            {
                new LaytimeTotalItem("Laytime allowed", LaytimeAllowedDays),
                new LaytimeTotalItem("Laytime used", LaytimeUsed),
                new LaytimeTotalItem("Time saved", LaytimeSaved, DespatchAmount),
                new LaytimeTotalItem("Time lost", TimeLost, DemurrageAmount),
            };
            OnPropertyChanged(string.Empty);
        }
    }
}
