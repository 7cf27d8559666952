namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the texts of the port controls, which are not in the repository: it holds none of their texts; a text is its own name.
    /// </summary>
    public static class PortControleResources
    {
        public const string ClearRowsIsOk = nameof(ClearRowsIsOk);

        public const string NariaiPort = nameof(NariaiPort);

        public const string PortHocchakuDetailChangeConfirm = nameof(PortHocchakuDetailChangeConfirm);

        public const string ReletLinkSeparateAllowFreightInDays1 = nameof(ReletLinkSeparateAllowFreightInDays1);

        public const string ReletLinkSeparateAllowFreightInDays2 = nameof(ReletLinkSeparateAllowFreightInDays2);

        public const string ReletLinkMustPortSeparateAskUnlink = nameof(ReletLinkMustPortSeparateAskUnlink);

        public const string PortDeleteConfirm = nameof(PortDeleteConfirm);

        public const string StartPortRemoveConfirm = nameof(StartPortRemoveConfirm);

        public const string PortLinkConfirm = nameof(PortLinkConfirm);
    }
}
