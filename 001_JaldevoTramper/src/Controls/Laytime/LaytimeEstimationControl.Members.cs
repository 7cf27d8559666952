namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeEstimationControl
    {
        public Jaldevo.Tramper.ViewModel.Laytime.LaytimeEstimationVM GetLaytimeEstimation() => ViewModel;
    }
}
