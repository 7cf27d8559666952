using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// What the statement of facts shows beside its editors.
    /// </summary>
    public class PortSofOutput : ObservableData
    {
        private string remark;

        public PortSofTimeline Timeline { get; } = new PortSofTimeline();

        /// <summary>
        /// The statement's remarks (its remark events), one a line, in their order.
        /// </summary>
        public string Remark { get => remark; set => SetField(ref remark, value); }
    }
}
