/*
 * Contains returns TryGetValue's result. On a missing key value is default(TValue), and a null key
 * throws ArgumentNullException.
 */
using System.Collections.Generic;

namespace Jaldevo.Tramper.Dialogs
{
    public static class DictionaryExtensions
    {
        public static bool Contains<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, out TValue value) =>
            dictionary.TryGetValue(key, out value);
    }
}
