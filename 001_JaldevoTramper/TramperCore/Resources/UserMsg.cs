namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Messages to the user. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class UserMsg
    {
        public static string ContractNo_NotSpecified => nameof(ContractNo_NotSpecified);

        public static string SaveAs_NoFolderSelected => nameof(SaveAs_NoFolderSelected);

        public static string DoesNotHavePermissionToCreateContractInsideSelectedFolder => nameof(DoesNotHavePermissionToCreateContractInsideSelectedFolder);
    }
}
