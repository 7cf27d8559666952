namespace Jaldevo.Tramper.Windows
{
    public static class InstallationUtility
    {
        /// <summary>
        /// Goes back to the tab shown before the backstage menu was opened.
        /// </summary>
        public static void ReturnToPreBackStageTab(PortalWindow portal) => portal.ReturnToPreviousTab();

        /// <summary>
        /// The business-support server is not rebuilt, so reconnecting leaves the portal disconnected.
        /// </summary>
        public static void ReconnectSdbsService(PortalWindow portal) => portal.GetConnectForm().TisMode = Types.TisMode.Disconnected;
    }
}
