using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;


namespace Brick 
{
    public static class Extensions
    {
        /// <summary>
        /// Converts a string to kebab case
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <returns>Kebab Case Value</returns>
        public static string ToKebabCase(this string value) => ToSeparatedCase(value, "-");

        /// <summary>
        /// Converts a string to snake case
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <returns>Snake Case Value</returns>
        public static string ToSnakeCase(this string value) => ToSeparatedCase(value, "_");

        /// <summary>
        /// Converts a string to separated case
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <param name="separator">The separator value uses</param>
        /// <returns>Separated Case Value</returns>
        private static string ToSeparatedCase(string value, string separator)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            // Inserts the separator before an uppercase-lowercase pair or before an uppercase
            // letter that follows a lowercase one, never at the start. E.g. "HTTPServerName" gives
            // "http-server-name".
            return Regex.Replace(value, @"(?<!^)([A-Z][a-z]|(?<=[a-z])[A-Z])", separator + "$1", RegexOptions.Compiled)
                .Trim()
                .ToLower();
        }
        
        public static string GetDebugView(this System.Linq.Expressions.Expression exp) {
	        if (exp == null) return null;
	        // DebugView is a non-public property, read by reflection; this fails if the runtime
	        // does not provide it.
	        var pi = typeof(System.Linq.Expressions.Expression).GetProperty("DebugView",System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
	        return pi.GetValue(exp) as string;

        }
        
        /// <summary>
        /// The default DateTime, i.e. DateTime.MinValue, counts as null.
        /// </summary>
        public static bool IsNull(this DateTime	dateTime)
        {
	        return dateTime == default(DateTime);
        }
        
        public static Rock.Collections.OrderedDictionary<T1, T2> MergeAssign<T1,T2>(
	        this Rock.Collections.OrderedDictionary<T1, T2>	lhs, 
	        Rock.Collections.OrderedDictionary<T1, T2> rhs)
        {
	        if (lhs == null) throw new ArgumentNullException("lhs");
	        if (rhs == null) throw new ArgumentNullException("rhs");
            
	        // Keys from rhs overwrite matching keys in lhs, and lhs is modified in place.
	        rhs.ToList().ForEach( kv => lhs[kv.Key] = kv.Value);
	        return lhs;
        }
        
        public static Rock.Collections.OrderedDictionary<T1, T2> ToOrderedDictionary<T1, T2>(this IEnumerable<KeyValuePair<T1, T2>> source)
        {
	        // Goes through a Dictionary first, so duplicate keys throw, and the order of the
	        // source may not be kept.
	        return new Rock.Collections.OrderedDictionary<T1, T2>(source.ToDictionary(entry => entry.Key, entry => entry.Value));
        }

        public static IEnumerable<(T, int)> WithIndex<T>(this IEnumerable<T> self)
        {
	        return self.Select((item, index) => (item, index));
        }
        
        public static bool IsEmpty<T>(this IEnumerable<T> it)
        {
	        return !it.Any();
        }

        public static bool IsNotEmpty<T>(this IEnumerable<T> it)
        {
	        return !it.IsEmpty();
        }

    }
}
