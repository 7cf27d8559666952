namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class BunkerListControl
    {
        /// <summary>
        /// The refresh button reloads the lists, and the preview's close button hides the preview.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            btnRefresh.ItemClick += BtnRefresh_ItemClick;
            ucPreview.CloseButtonClick += UcPreview_CloseButtonClick;
        }
    }
}
