namespace Jaldevo.Tramper.ViewModel.OperationBalancing
{
    /// <summary>
    /// The description of an operation balancing row: its kind and its text.
    /// </summary>
    public class OperationBalancingViewDescription
    {
        public OperationBalancingViewDescriptionType Type { get; set; }

        public string Text { get; set; }
    }
}
