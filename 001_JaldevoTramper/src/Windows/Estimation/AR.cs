namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Stand-in for the workbook window's resource texts. It holds none of them: each text gives
    /// its own name.
    /// </summary>
    internal sealed class AR
    {
        public static AR Instance { get; } = new AR();

        private AR()
        {
        }

        public ResourceText ConfirmVesselUpdate { get; } = new ResourceText(nameof(ConfirmVesselUpdate));

        public ResourceText UnableToDeleteBackupFile { get; } = new ResourceText(nameof(UnableToDeleteBackupFile));
    }
}
