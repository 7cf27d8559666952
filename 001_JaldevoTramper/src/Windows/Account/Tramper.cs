using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Windows.Account
{
    /// <summary>
    /// The resource texts of the account export window.
    /// </summary>
    internal static class Tramper
    {
        internal static string LabelPath => Localize.Get(nameof(LabelPath));

        internal static class Fields
        {
            /// <summary>
            /// The save dialog's filter, of the file the export writes (comma-separated values,
            /// ExportAccountVM): a description and a pattern joined by '|', as the dialog requires.
            /// </summary>
            internal static string WorkbookFilter => "CSV (*.csv)|*.csv";

            internal static string AccountExportFileName => Localize.Get(nameof(Fields) + "." + nameof(AccountExportFileName));
        }

        internal static class Messages
        {
            internal static string FileNameRequired => Localize.Get(nameof(Messages) + "." + nameof(FileNameRequired));

            internal static string AccountExportComplete => Localize.Get(nameof(Messages) + "." + nameof(AccountExportComplete));

            internal static string Notification2 => Localize.Get(nameof(Messages) + "." + nameof(Notification2));

            internal static string Notification3 => Localize.Get(nameof(Messages) + "." + nameof(Notification3));
        }

        internal static class Titles
        {
            internal static string AccountExportResult => Localize.Get(nameof(Titles) + "." + nameof(AccountExportResult));
        }
    }
}
