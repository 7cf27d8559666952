using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class LaytimeExcludingRuleDialog
    {
        /// <summary>
        /// The dialog starts from a copy of the operation's rule, so a cancelled edit leaves the
        /// operation as it was.
        /// </summary>
        public LaytimeExcludingRuleDialog(LaytimeOperation laytimeOperation, WindowPosition windowPosition)
            : base(windowPosition)
        {
            Data = (LaytimeExcludingRule)laytimeOperation.ExcludingRule?.Clone() ?? new LaytimeExcludingRule();
            InitializeComponent();
        }

        /// <summary>
        /// The rule as the user left it.
        /// </summary>
        public LaytimeExcludingRule GetSelectLaytimeRule() => Data;

        private void CloseDialog(bool dialogResult) => DialogResult = dialogResult;
    }
}
