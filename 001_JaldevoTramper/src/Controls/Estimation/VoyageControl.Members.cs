namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// Asks the question of the resource <paramref name="messageId" />, filled with <paramref name="args" />; true for Yes.
        /// </summary>
        private bool ShowAskMessage(EstimationCtl.MessageId messageId, object[] args) =>
            ConfirmationDialog.Show(this, string.Format(Properties.Resources.ResourceManager.GetString(messageId.ToString()) ?? messageId.ToString(), args));
    }
}
