using System.Collections.Generic;

namespace TaggerLibCSharp
{
    public static class Utils
    {
        /// <summary>
        /// Returns the resource text as it is stored; nothing is decoded here.
        /// </summary>
        public static string sd(string s)
        {
            return s;
        }

        public static HashSet<T> toHashSet<T>(this IEnumerable<T> xs)
        {
            return new HashSet<T>(xs);
        }
    }
}
