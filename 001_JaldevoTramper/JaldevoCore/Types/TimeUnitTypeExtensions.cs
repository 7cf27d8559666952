namespace Jaldevo.Types
{
    public static class TimeUnitTypeExtensions
    {
        /// <summary>
        /// A duration in the given unit, as hours.
        /// </summary>
        public static decimal GetSailingHours(this decimal value, TimeUnitType unitType)
        {
            return unitType == TimeUnitType.Day ? value * 24 : value;
        }

        /// <summary>
        /// Hours, as a duration in the given unit.
        /// </summary>
        public static decimal FromSailingHours(this decimal hours, TimeUnitType unitType)
        {
            return unitType == TimeUnitType.Day ? hours / 24 : hours;
        }
    }
}
