using Jaldevo.Tramper.Types.PortCharge;

namespace Jaldevo.Tramper.Controls.PortCharge
{
    public static class CopyPasteHelper
    {
        public static class Portal
        {
            /// <summary>
            /// The charge line in short form, as drag data: its name.
            /// </summary>
            public static string Short(PortChargeItem item) => item?.Name;
        }
    }
}
