using System;
using System.Diagnostics;

namespace Jaldevo.Tramper
{
    /// <summary>
    /// The program's message texts. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class Messages
    {
        public static string Common_Day => nameof(Common_Day);

        public static string Common_Hour => nameof(Common_Hour);

        public static string IncompleteStatisticsAccountErrorMessage => nameof(IncompleteStatisticsAccountErrorMessage);

        public static string IncompleteStatisticsCargoErrorMessage => nameof(IncompleteStatisticsCargoErrorMessage);

        public static string InvoiceCompare_EndDate => nameof(InvoiceCompare_EndDate);

        public static string InvoiceCompare_InitialInvoice => nameof(InvoiceCompare_InitialInvoice);

        public static string InvoiceCompare_ModifiedInvoice => nameof(InvoiceCompare_ModifiedInvoice);

        public static string InvoiceCompare_ValueTypeText => nameof(InvoiceCompare_ValueTypeText);

        public static string InvoiceCreate_CurrentInvoice => nameof(InvoiceCreate_CurrentInvoice);

        public static string StatsColumn_Account => nameof(StatsColumn_Account);

        public static string StatsColumn_Cargo => nameof(StatsColumn_Cargo);

        /// <summary>
        /// Opens the given address or file with its associated program; false when it cannot be started.
        /// </summary>
        public static bool TryStartProcess(string fileName)
        {
            try
            {
                Process.Start(fileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string M08029 => nameof(M08029);

        public static string M08030 => nameof(M08030);

        public static string C03510 => nameof(C03510);

        public static string P03015 => nameof(P03015);

        public static string RestartReasonAskDoNewTramp => nameof(RestartReasonAskDoNewTramp);

        public static string RestartReasonMaxHireSoaDividePerHire => nameof(RestartReasonMaxHireSoaDividePerHire);

        public static string ConfirmClosePortalItemWindows => nameof(ConfirmClosePortalItemWindows);
    }
}
