using System;
using System.Globalization;

namespace Jaldevo.Tramper.Extensions
{
    public static class ObjectConversionExtensions
    {
        /// <summary>
        /// The value as a <typeparamref name="T" />: itself when it is one, else converted; an enum
        /// is taken from its number.
        /// </summary>
        public static T To<T>(this object value)
        {
            if (value is T typed)
            {
                return typed;
            }

            Type type = typeof(T);
            return type.IsEnum
                ? (T)Enum.ToObject(type, value)
                : (T)Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }
    }
}
