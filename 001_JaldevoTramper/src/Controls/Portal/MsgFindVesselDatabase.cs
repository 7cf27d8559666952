namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Stand-in for the vessel database texts, which are not in the repository: each text is named
    /// by its key, followed by its one argument.
    /// </summary>
    public static class MsgFindVesselDatabase
    {
        public static string FmtRemoveVesselDatabase => nameof(FmtRemoveVesselDatabase) + " {0}";
    }
}
