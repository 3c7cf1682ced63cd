/*
 * Maps every element of a sequence except the last with one function and treats the final element
 * separately, holding each element back until the next one arrives.
 */
using System;
using System.Collections.Generic;

namespace aBetween
{
    public static class zBetween
    {
        /// <summary>
        /// For [1,2,3] and x =&gt; x * 10, this yields 10, 20, 3; an empty input yields nothing.
        /// </summary>
        public static IEnumerable<T> Between<T>(this IEnumerable<T> e, Func<T, T> func)
        {
            object obj = null;
            bool has = false;
            foreach (var o in e) 
            {
                if (has)
                    yield return func((T)obj);
                obj = o;
                has = true;
            }
            if (has)
                yield return (T)obj;
        }

        public static IEnumerable<U> Between<T, U>(this IEnumerable<T> e, Func<T, U> between, Func<T, U> last)
        {
            object obj = null;
            bool has = false;
            foreach (var o in e)
            {
                if (has)
                    yield return between((T)obj);
                obj = o;
                has = true;
            }
            // A single-element input reaches only last.
            if (has)
                yield return last((T)obj);
        }
    }
}
