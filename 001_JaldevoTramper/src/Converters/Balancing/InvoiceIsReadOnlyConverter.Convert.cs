/*
 * Treats an invoice as read-only exactly when GetReadOnlyMessage finds a message for the balancing
 * step and the workbook open description. Missing or mistyped inputs give null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class InvoiceIsReadOnlyConverter
    {
        private static bool? IsReadOnly(object[] values) =>
            values.Length > 1 && values[0] is BalancingStep step && values[1] is WorkbookOpenDescription description
                ? GetReadOnlyMessage(step, description) is not null
                : null;

        /// <summary>
        /// Throws unless the first two values are a BalancingStep and a WorkbookOpenDescription.
        /// </summary>
        private static string GetReadOnlyMessage(object[] values) =>
            GetReadOnlyMessage((BalancingStep)values[0], (WorkbookOpenDescription)values[1]);
    }
}
