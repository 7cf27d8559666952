using System;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Converts a value to a whole number.
    /// </summary>
    public static class esl
    {
        public static int bdkt(object value) => Convert.ToInt32(value);
    }
}
