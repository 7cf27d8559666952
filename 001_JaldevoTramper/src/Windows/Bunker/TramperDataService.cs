namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// What the service grants the signed-in user. Nothing grants the CII functions here, so
    /// they stay off.
    /// </summary>
    public class TramperDataService
    {
        public bool IsCiiAvailable { get; set; }

        public bool IsCiiManager { get; set; }

        public bool IsCiiViewer { get; set; }
    }
}
