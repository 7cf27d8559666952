/*
 * Each property's text is fixed at compile time by nameof, so Permission_SaveFolderLabel always
 * yields Permission_SaveFolderLabel. No resource file or culture is consulted at run time.
 */
namespace Jaldevo.Tramper
{
    /// <summary>
    /// Stand-in for the program's interface texts: holds none of them; each returns its own name.
    /// </summary>
    public static class UIResource
    {
        /// <summary>
        /// Because each value is its own identifier, renaming a property also changes the text it
        /// returns.
        /// </summary>
        public static string Administration_SaveFolderMessage => nameof(Administration_SaveFolderMessage);
        public static string Chart_ViewType_BalancingAccount => nameof(Chart_ViewType_BalancingAccount);
        public static string Chart_ViewType_Estimation => nameof(Chart_ViewType_Estimation);
        public static string Chart_ViewType_Operation => nameof(Chart_ViewType_Operation);
        public static string Chart_ViewType_RevenueContract => nameof(Chart_ViewType_RevenueContract);
        public static string Chart_ViewType_StatementAccount => nameof(Chart_ViewType_StatementAccount);
        public static string PermissionControl_CannotApplyRequireCountZero => nameof(PermissionControl_CannotApplyRequireCountZero);
        public static string Permission_BalancingFolder => nameof(Permission_BalancingFolder);
        public static string Permission_ContractFolder => nameof(Permission_ContractFolder);
        public static string Permission_EstimationFolder => nameof(Permission_EstimationFolder);
        public static string Permission_FolderName_ErrorMessage => nameof(Permission_FolderName_ErrorMessage);
        public static string Permission_MenuActualNoun => nameof(Permission_MenuActualNoun);
        public static string Permission_MenuOriginActualDifNoun => nameof(Permission_MenuOriginActualDifNoun);
        public static string Permission_MenuOriginNoun => nameof(Permission_MenuOriginNoun);
        public static string Permission_OperationFolder => nameof(Permission_OperationFolder);
        public static string Permission_SaveFolderErrorMessage => nameof(Permission_SaveFolderErrorMessage);
        public static string Permission_SaveFolderLabel => nameof(Permission_SaveFolderLabel);
        public static string Permission_SaveFolderMessage => nameof(Permission_SaveFolderMessage);
        public static string Permission_ViewTypeComponent => nameof(Permission_ViewTypeComponent);
    }
}
