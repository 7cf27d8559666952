using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Types.Common
{
    public static class LaytimeConstants
    {
        /// <summary>
        /// The port code that marks a multi-port discharge call.
        /// </summary>
        public const string MPD = nameof(MPD);

        public static bool IsMPD(string code)
        {
            return code == MPD;
        }

        public static bool IsCanal(PortSectionType sectionType)
        {
            return sectionType == PortSectionType.Canal;
        }
    }
}
