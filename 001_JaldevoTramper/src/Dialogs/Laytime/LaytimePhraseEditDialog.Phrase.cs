namespace Jaldevo.Tramper.Dialogs.Laytime
{
    public partial class LaytimePhraseEditDialog
    {
        /// <summary>
        /// The phrase edited, under the names the laytime controls use; null stands for the
        /// default phrase.
        /// </summary>
        public string LaytimePharse => Text;

        public string GetLaytimePhrase() => LaytimePharse;

        public void SetLaytimePhrase(string laytimePhrase) => Text = laytimePhrase;

        public void SetInitialPhrase(string laytimePhrase) => Text = laytimePhrase;
    }
}
