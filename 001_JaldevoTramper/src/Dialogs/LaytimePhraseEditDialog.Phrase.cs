namespace Jaldevo.Tramper.Dialogs
{
    public partial class LaytimePhraseEditDialog
    {
        /// <summary>
        /// The phrase edited, under the names the laytime controls use; null stands for the
        /// default phrase.
        /// </summary>
        public string LaytimePharse => teText.EditValue as string;

        public string GetLaytimePhrase() => LaytimePharse;

        public void SetLaytimePhrase(string laytimePhrase) => Text = laytimePhrase;

        public void SetInitialPhrase(string laytimePhrase) => Text = laytimePhrase;

        /// <summary>
        /// Closes the dialog with <paramref name="dialogResult" />.
        /// </summary>
        private void CloseDialog(bool dialogResult) => DialogResult = dialogResult;
    }
}
