/*
 * Converts an hour count to days by dividing by 24, so 36 hours gives 1.5.
 */
namespace Jaldevo.Tramper.Report.Operation
{
    public static class UnitConverter
    {
        public static double HoursToDays(double hours) => hours / 24;
    }
}
