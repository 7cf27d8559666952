using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class CheckPrompt
    {
        public string TargetName => InputText;

        public Dictionary<string, bool> CheckNames => Check;

        /// <summary>
        /// Asks for a name and the ticks of <paramref name="checkState" />; null when cancelled.
        /// </summary>
        public static CheckPrompt ShowCheckPrompt(string title, string description, string checkDescription, Window owner, int maxLength, Dictionary<string, bool> checkState) =>
            CheckPromptDialog.ShowCheckBox(title, description, checkDescription, owner, maxLength, checkState);
    }
}
