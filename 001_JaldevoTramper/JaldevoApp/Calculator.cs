using System;
using System.Diagnostics;

namespace Jaldevo.App
{
    /// <summary>
    /// The system calculator, which the workbook windows' calculator button opens.
    /// </summary>
    public static class Calculator
    {
        /// <summary>
        /// Starts the calculator; <paramref name="titleKey" /> names the button that asked for it.
        /// A calculator that cannot be started is not reported.
        /// </summary>
        public static void ShowCalculator(string titleKey)
        {
            try
            {
                Process.Start("calc.exe");
            }
            catch (Exception)
            {
            }
        }
    }
}
