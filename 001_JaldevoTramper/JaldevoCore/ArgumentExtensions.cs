using System;

namespace Jaldevo
{
    public static class ArgumentExtensions
    {
        /// <summary>
        /// The value itself; an <see cref="ArgumentNullException" /> for the parameter named when it is null.
        /// </summary>
        public static T CheckArgumentNull<T>(this T value, string parameterName) where T : class
        {
            return value ?? throw new ArgumentNullException(parameterName);
        }

        /// <summary>
        /// The value itself; an <see cref="ArgumentNullException" /> for the parameter named when it is null.
        /// </summary>
        public static T ThrowIfNull<T>(this T value, string parameterName) where T : class
        {
            return value ?? throw new ArgumentNullException(parameterName);
        }
    }
}
