using System.Drawing;

namespace Jaldevo.Tramper.Properties
{
    /// <summary>
    /// The EU allowance icons under the names the voyage summary report uses.
    /// </summary>
    internal partial class Resources
    {
        internal static Bitmap AllowanceFullImage => AllowanceBoth;

        internal static Bitmap AllowanceLoadingImage => AllowanceLoad;

        internal static Bitmap AllowanceDischargingImage => AllowanceDischarge;
    }
}
