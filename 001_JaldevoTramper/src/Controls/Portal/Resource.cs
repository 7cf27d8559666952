namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Stand-in for the portal list texts, which are not in the repository: each text is named by its key.
    /// </summary>
    internal static class Resource
    {
        public static string msg_no_selected_item => nameof(msg_no_selected_item);

        public static string msg_select_same_company_bunker => nameof(msg_select_same_company_bunker);

        public static string msg_delete_failed_bunkers => nameof(msg_delete_failed_bunkers);

        public static string OPNLST_WINDOW_MSG_WARNING => nameof(OPNLST_WINDOW_MSG_WARNING);

        public static string OPNLST_WINDOW_MSG_INFO_CANNOT_CREATE_ROOT_FORLDER => nameof(OPNLST_WINDOW_MSG_INFO_CANNOT_CREATE_ROOT_FORLDER);
    }
}
