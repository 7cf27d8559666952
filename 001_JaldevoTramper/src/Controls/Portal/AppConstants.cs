namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Names of the values the portal lists keep in the registry.
    /// </summary>
    public static class AppConstants
    {
        public const string REGIST_BUNKER_PREVIEW_WIDTH = "BunkerPreviewWidth";

        public const string REGIST_BUNKER_PREVIEW_VISIBLE = "BunkerPreviewVisible";
    }
}
