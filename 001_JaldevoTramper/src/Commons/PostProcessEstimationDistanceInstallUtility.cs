namespace Jaldevo.Tramper.Commons
{
    /// <summary>
    /// The step after the estimation distance data is installed. Nothing more is kept here than the
    /// installed files, so there is nothing to do.
    /// </summary>
    public class PostProcessEstimationDistanceInstallUtility
    {
        public static readonly PostProcessEstimationDistanceInstallUtility INSTANCE = new PostProcessEstimationDistanceInstallUtility();

        public void Postprocessing(string zipPath)
        {
        }
    }
}
