namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselShareManagerWindow
    {
        /// <summary>
        /// The link, e-mail and unshare buttons run their handlers.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            btnGetLink.Click += BtnGetLink_Click;
            btnEmailToShare.Click += BtnSendEmailToShare_Click;
            btnUnshareAll.Click += BtnUnshareAll_Click;
            btnUnshare.Click += BtnUnshare_Click;
        }
    }
}
