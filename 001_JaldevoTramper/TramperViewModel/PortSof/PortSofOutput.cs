namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// What the statement of facts shows beside its editors.
    /// </summary>
    public class PortSofOutput
    {
        public PortSofTimeline Timeline { get; } = new PortSofTimeline();
    }
}
