namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class BalancingPreviewControl
    {
        /// <summary>
        /// Built as the other previews are: its view model is the DataContext, and the hint shows until a
        /// balancing is chosen.
        /// </summary>
        public BalancingPreviewControl()
        {
            viewModel = new();
            defaultMessage = StringResources.NotSelectedMessage;

            InitializeComponent();

            DataContext = viewModel;
            SetMessage(defaultMessage);
        }
    }
}
