namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletControl
    {
        /// <summary>
        /// Asks the question of the resource <paramref name="messageKey" />, filled with <paramref name="arg" />; true for Yes.
        /// </summary>
        private bool AskMatchPortYesNo(string messageKey, string arg) =>
            ConfirmationDialog.Show(this, string.Format(Properties.Resources.ResourceManager.GetString(messageKey) ?? messageKey, arg));
    }
}
