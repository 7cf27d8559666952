namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The questions the estimation sheet controls ask, by their resource.
    /// </summary>
    public static class EstimationCtl
    {
        public enum MessageId
        {
            UnsyncPort,
        }
    }
}
