/*
 * Carries the dialog's result: the typed text and each checkbox label's checked state.
 */
using System.Collections.Generic;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class CheckPrompt
    {
        public string InputText { get; set; }

        public Dictionary<string, bool> Check { get; set; } = new Dictionary<string, bool>();
    }
}
