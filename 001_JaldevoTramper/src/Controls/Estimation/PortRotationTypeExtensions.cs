using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class PortRotationTypeExtensions
    {
        public static bool IsEmpty(this PortRotationType rotationType) => rotationType == PortRotationType.None;

        /// <summary>
        /// The rotation type as a value, or null when it is <see cref="PortRotationType.None" />.
        /// </summary>
        public static PortRotationType? ConvertToPortRotationType(this PortRotationType rotationType) =>
            rotationType.IsEmpty() ? (PortRotationType?)null : rotationType;
    }
}
