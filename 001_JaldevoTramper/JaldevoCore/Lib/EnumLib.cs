/*
 * Returns every declared value of the enum type T as a typed array.
 */
using System;
using System.Linq;

namespace Jaldevo.Lib
{
    public static class EnumLib
    {
        public static T[] GetValues<T>() where T : struct, Enum => Enum.GetValues(typeof(T)).Cast<T>().ToArray();
    }
}
