using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Lib
{
    public static class EnumLib
    {
        public static IEnumerable<T> GetValues<T>() where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
    }
}
