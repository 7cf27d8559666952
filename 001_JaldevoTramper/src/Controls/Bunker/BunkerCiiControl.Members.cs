namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// What the lump-sum bunker simulator asks of its CII section.
    /// </summary>
    public partial class BunkerCiiControl
    {
        /// <summary>
        /// Shows the reference CII next to the attained one.
        /// </summary>
        public void ShowReferenceLine() => gcReferenceCii.Visible = true;

        /// <summary>
        /// A vessel manager may edit the voyage ratings.
        /// </summary>
        public void ShowManagerMode()
        {
            spAnnualData.IsEnabled = true;
            dpAnuualDataPromotion.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// A viewer sees the voyage ratings without editing them.
        /// </summary>
        public void ShowViewerMode()
        {
            spAnnualData.IsEnabled = false;
            dpAnuualDataPromotion.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// A trial user sees the promotion in place of the rating.
        /// </summary>
        public void ShowTrialNotice() => SetCiiPromotionMode();

        /// <summary>
        /// Shows the link to the vessel management next to the rating.
        /// </summary>
        public void ShowVesselManagerLink() => dpCiiPromotion.Visibility = System.Windows.Visibility.Visible;


        /// <summary>
        /// Shows the section again once CII is turned on: the link to the vessel manager.
        /// </summary>
        public void RefreshCiiRequired() => ShowVesselManagerLink();
    }
}
