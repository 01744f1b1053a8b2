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
        
        public static OrderedDictionary<T1, T2> MergeAssign<T1,T2>(
	        this OrderedDictionary<T1, T2>	lhs, 
	        OrderedDictionary<T1, T2> rhs)
        {
	        if (lhs == null) throw new ArgumentNullException("lhs");
	        if (rhs == null) throw new ArgumentNullException("rhs");
            
	        // Keys from rhs overwrite matching keys in lhs, and lhs is modified in place.
	        rhs.ToList().ForEach( kv => lhs[kv.Key] = kv.Value);
	        return lhs;
        }
        
        public static OrderedDictionary<T1, T2> ToOrderedDictionary<T1, T2>(this IEnumerable<KeyValuePair<T1, T2>> source)
        {
	        // Goes through a Dictionary first, so duplicate keys throw, and the order of the
	        // source may not be kept.
	        return new OrderedDictionary<T1, T2>(source.ToDictionary(entry => entry.Key, entry => entry.Value));
        }

        public static IEnumerable<(T item, int index)> WithIndex<T>(this IEnumerable<T> self)
        {
	        return self.Select((item, index) => (item, index));
        }
        
        /// <summary>
        /// The unchecked form of Name.Unsafe, for names written in the code.
        /// </summary>
        public static Name Unsafe(this string name) => Name.Unsafe(name);

        /// <summary>
        /// The C# implicit numeric conversions: source type to the types it widens to.
        /// </summary>
        private static readonly Dictionary<System.Type, System.Type[]> ImplicitNumericConversions = new()
        {
	        { typeof(sbyte),  new[] { typeof(short), typeof(int), typeof(long), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(byte),   new[] { typeof(short), typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(short),  new[] { typeof(int), typeof(long), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(ushort), new[] { typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(int),    new[] { typeof(long), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(uint),   new[] { typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(long),   new[] { typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(ulong),  new[] { typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(char),   new[] { typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal) } },
	        { typeof(float),  new[] { typeof(double) } },
        };

        /// <summary>
        /// Whether a value of type from can be converted to type to: by reference or boxing, by an
        /// implicit numeric widening, by a user-defined op_Implicit, and, unless implicitly is set,
        /// also between any two primitive types or by a user-defined op_Explicit.
        /// </summary>
        public static bool IsCastableTo(this System.Type from, System.Type to, bool implicitly = false)
        {
	        if (to.IsAssignableFrom(from)) return true;
	        if (ImplicitNumericConversions.TryGetValue(from, out var widened) && widened.Contains(to)) return true;
	        if (!implicitly && from.IsPrimitive && to.IsPrimitive) return true;
	        bool hasOperator(System.Type owner, string name) => owner
		        .GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
		        .Any(m => m.Name == name && m.ReturnType == to && m.GetParameters() is [var p] && p.ParameterType.IsAssignableFrom(from));
	        return hasOperator(from, "op_Implicit") || hasOperator(to, "op_Implicit")
		        || (!implicitly && (hasOperator(from, "op_Explicit") || hasOperator(to, "op_Explicit")));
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
