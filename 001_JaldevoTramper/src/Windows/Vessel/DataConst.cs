namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// The folders under the program data that the vessel import uses.
    /// </summary>
    public static class DataConst
    {
        public const string ImportConfigDirectoryName = "Import";

        public const string ImportVesselFailedDirectoryName = "ImportFailed";
    }
}
