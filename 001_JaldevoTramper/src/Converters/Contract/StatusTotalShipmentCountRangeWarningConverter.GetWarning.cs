using System;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class StatusTotalShipmentCountRangeWarningConverter
    {
        /// <summary>
        /// The allowed count as text when the total count is over it, else null.
        /// </summary>
        private static String GetWarning(Int32? totalCount, Int32? maxCount)
        {
            if (totalCount != null && maxCount != null && totalCount.Value > maxCount.Value)
                return StatusTotalShipmentCountRangeWarningConverter.FormatRange(null, maxCount);

            return null;
        }
    }
}
