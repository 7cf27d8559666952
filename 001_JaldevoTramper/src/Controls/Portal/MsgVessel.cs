namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Stand-in for the vessel list's texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class MsgVessel
    {
        public static string SeledtionCheckVessel => nameof(SeledtionCheckVessel);
    }
}
