using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Settings of this client program.
    /// </summary>
    public class ClientSettings
    {
        public static ClientSettings Default { get; } = new ClientSettings();

        /// <summary>
        /// The option page the option dialog opens on; null for its first page.
        /// </summary>
        public OptionDialogType? OptionDialogType { get; set; }
    }
}
