using System.Collections.Generic;

namespace aDictionaryExtension
{
    public static class zDictionaryExtension
    {
        /// <summary>
        /// Returns the value of the key, or the default (null for classes) when the key is absent.
        /// </summary>
        public static TValue GetValueN<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : default(TValue);
        }
    }
}
