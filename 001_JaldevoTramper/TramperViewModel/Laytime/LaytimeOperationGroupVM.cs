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
    }
}
