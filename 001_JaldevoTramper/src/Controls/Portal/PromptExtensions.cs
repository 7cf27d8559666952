using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The estimation list's prompts over its window.
    /// </summary>
    public static class PromptExtensions
    {
        /// <summary>
        /// Runs the action; an error it raises is shown instead of escaping.
        /// </summary>
        public static void TryExecute(this Control control, Action action) => Interaction.Invoke(action);

        public static void ErrorPrompt(this Control control, string message) => control.ShowMessageError(message);

        /// <summary>
        /// Shows the message with the error of each named item below it.
        /// </summary>
        public static void ErrorPrompt(this Control control, IEnumerable<(string Name, string Error)> errors, string message) =>
            control.ShowError(errors.ToList(), message);

        public static void WarningPrompt(this Control control, string message) => control.ShowWarning(message);

        /// <summary>
        /// Asks the question; true for yes.
        /// </summary>
        public static bool ConfirmPrompt(this Control control, string message) => control.AskYesNo(message);

        /// <summary>
        /// Tells the user to select a workbook first.
        /// </summary>
        public static void SelectionWarning(this Control control) => control.ShowWarning("SelectWorkbook");

        /// <summary>
        /// True when the folder is one the list shows.
        /// </summary>
        public static bool IsFolderVisible(this Control control, Jaldevo.App.Data.Folder folder) => folder != null;
    }
}
