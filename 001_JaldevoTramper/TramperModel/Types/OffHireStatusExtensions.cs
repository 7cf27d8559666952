namespace Jaldevo.Tramper.Types
{
    public static class OffHireStatusExtensions
    {
        public static bool IsResultSectionClosed(this OffHireStatus status)
        {
            return status.HasFlag(OffHireStatus.ResultSectionClosed);
        }

        public static bool IsCompanyClosed(this OffHireStatus status)
        {
            return status.HasFlag(OffHireStatus.CompanyClosed);
        }

        /// <summary>
        /// True for an off-hire status with the on-hire flag; any other value gives false.
        /// </summary>
        public static bool IsOnHire(this object status)
        {
            return status is OffHireStatus offHireStatus && offHireStatus.HasFlag(OffHireStatus.OnHire);
        }

        /// <summary>
        /// True for an off-hire status with the off-hire flag; any other value gives false.
        /// </summary>
        public static bool IsOffHire(this object status)
        {
            return status is OffHireStatus offHireStatus && offHireStatus.HasFlag(OffHireStatus.OffHire);
        }
    }
}
