using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Model.Service
{
    public static class PortSofEventTypeService
    {
        public static string ToDisplayText(this PortSofEventMainType mainType) => mainType.ToString();

        public static string ToDisplayText(this PortSofEventSubType subType) => subType.ToString();

        /// <summary>
        /// The sub types that can be picked under a main type: none is known for any main type.
        /// </summary>
        public static IEnumerable<PortSofEventSubType> GetSubTypeList(this PortSofEventMainType mainType)
        {
            return new PortSofEventSubType[0];
        }
    }
}
