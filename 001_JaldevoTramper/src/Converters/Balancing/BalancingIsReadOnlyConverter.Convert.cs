/*
 * Decides read-only state from a balancing status and a workbook open description. A new workbook
 * is read-only unless its reason code is 14; any other workbook is read-only unless the status is
 * Open.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class BalancingIsReadOnlyConverter
    {
        private static bool? IsReadOnly(BalancingIsReadOnlyConverter converter, object[] values)
        {
            if (values.Length > 1 && values[0] is BalancingStatus status && values[1] is WorkbookOpenDescription description)
            {
                return description.GetWorkbookOpenType() == WorkbookOpenType.New
                    ? description.GetReasonCode() != 14
                    : status != BalancingStatus.Open;
            }
            // Null means the first two values were missing or of the wrong types, so no decision
            // is made.
            return null;
        }

        /// <summary>
        /// The casts throw if fewer than two values are given, or if they are not a BalancingStatus
        /// and a WorkbookOpenDescription.
        /// </summary>
        private static string GetReadOnlyMessage(BalancingIsReadOnlyConverter converter, object[] values) =>
            GetReadOnlyMessage((BalancingStatus)values[0], (WorkbookOpenDescription)values[1]);
    }
}
