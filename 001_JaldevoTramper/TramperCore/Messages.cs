/*
 * Holds message texts as properties that return their own names, plus small UI helpers. The
 * helpers start an external file or address, or show a yes/no question or an error box owned by
 * the window that holds a given element. Both boxes show the helper's own name as their text with
 * an empty caption, so they need a WPF element but no message lookup.
 */
using System;
using System.Diagnostics;
using System.Windows;

namespace Jaldevo.Tramper
{
    /// <summary>
    /// The program's message texts. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class Messages
    {
        public static string Common_Day => nameof(Common_Day);

        public static string ExpenseLocalCurrencySameAfter => nameof(ExpenseLocalCurrencySameAfter);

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
                // Every exception from Process.Start is caught and turned into false, whatever its
                // cause; nothing is logged or rethrown.
                Process.Start(fileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Coded message keys; like the others, each returns its own code, so M08029 gives
        /// "M08029".
        /// </summary>
        public static string M08029 => nameof(M08029);

        public static string M08030 => nameof(M08030);

        public static string C03510 => nameof(C03510);

        public static string P03015 => nameof(P03015);

        public static string RestartReasonAskDoNewTramp => nameof(RestartReasonAskDoNewTramp);

        public static string RestartReasonMaxHireSoaDividePerHire => nameof(RestartReasonMaxHireSoaDividePerHire);

        public static string ConfirmClosePortalItemWindows => nameof(ConfirmClosePortalItemWindows);

        /// <summary>
        /// Asks whether the selected item is to be deleted; true for yes.
        /// </summary>
        public static bool AskDelete(DependencyObject owner)
        {
            // GetWindow returns null for an element that is not inside any window, and the box
            // then opens with no owner.
            var window = Window.GetWindow(owner);
            var result = window == null
                ? MessageBox.Show(nameof(AskDelete), string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : MessageBox.Show(window, nameof(AskDelete), string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Only Yes gives true; No gives false.
            return result == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Tells that no item is selected.
        /// </summary>
        public static void ErrorNoSelection(DependencyObject owner)
        {
            // Follows the same owner rule as AskDelete, with a single OK button and an error icon.
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(nameof(ErrorNoSelection), string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show(window, nameof(ErrorNoSelection), string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// One MessageTable for the whole program, created when the class is first initialized and
        /// never replaced.
        /// </summary>
        public static MessageTable Items { get; } = new MessageTable();

        public static string Tramper_LackVoyagePort2 => nameof(Tramper_LackVoyagePort2);

        public static string Operation_Workbook_Bunker_Save => nameof(Operation_Workbook_Bunker_Save);
    }
}
