using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    /// <summary>
    /// Reads a converter parameter as an applied status, given as the value or by its name.
    /// </summary>
    public static class AppliedStatusParameter
    {
        public static OffHireAppliedStatus Read(object parameter)
        {
            if (parameter is OffHireAppliedStatus status)
            {
                return status;
            }

            return Enum.TryParse(parameter?.ToString(), out OffHireAppliedStatus parsed) ? parsed : OffHireAppliedStatus.None;
        }
    }
}
