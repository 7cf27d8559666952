using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class NavAppUtility
    {
        /// <summary>
        /// The port's name as printed, its full name and its code as asked.
        /// </summary>
        public static string BuildCodeName(IPortDescriptor port, bool fullName, bool withCode) => port?.GetPrintName(fullName, withCode);
    }
}
