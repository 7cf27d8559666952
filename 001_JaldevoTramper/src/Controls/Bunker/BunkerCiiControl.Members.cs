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
        /// For a vessel manager: the link to the vessel manager and annual data that can be edited.
        /// </summary>
        public void ShowManagerMode()
        {
            ShowVesselManagerLink();
            spAnnualData.IsEnabled = true;
        }

        /// <summary>
        /// For a viewer: the link to the vessel manager and annual data that is only shown.
        /// </summary>
        public void ShowViewerMode()
        {
            ShowVesselManagerLink();
            spAnnualData.IsEnabled = false;
        }

        public void ShowVesselManagerLink()
        {
            spDescription.Visibility = System.Windows.Visibility.Visible;
            dpCiiPromotion.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// In a trial the section shows the notice with the link to the manual in place of the
        /// description.
        /// </summary>
        public void ShowTrialNotice()
        {
            spDescription.Visibility = System.Windows.Visibility.Collapsed;
            dpCiiPromotion.Visibility = System.Windows.Visibility.Visible;
        }


        /// <summary>
        /// Shows the ratings again once CII is turned on: the description in place of the notice.
        /// </summary>
        public void RefreshCiiRequired() => ShowVesselManagerLink();
    }
}
