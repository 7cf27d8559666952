using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class TramperSinglePromotionControl
    {
        /// <summary>
        /// Shows the promotion for the signed-in user, with the free trial offered unless subscribed.
        /// </summary>
        public void ShowFreeResign(InformationVM logonData)
        {
            InitializeViewModel(logonData);
            _ = Refresh();
        }
    }
}
