/*
 * Converts a value tree into plain objects (strings, sequences and ordered dictionaries) built
 * from each value's Declaration. Mappings start from a header that adds a ".new" key with the
 * type's original path when the value has no origin. The export(Value) entry point returns null
 * for values with no declaration and otherwise dispatches by kind. Containers recurse element by
 * element through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;




namespace Brick
{
    public static class ValueSerializer
    {
        public static OrderedDictionary<string, object> header(Value value)
        {
            var result = new OrderedDictionary<string, object>();
            if (value.Origin == null)
                result[".new"] = value.Type.OriginalPath;

            return result;
        }

        public static object export(Literal value)
        {
            // A literal whose type narrows or differs from its attribute's declared type becomes a
            // mapping with a ".value" key, so the actual type is kept through ".new". Otherwise
            // only its declaration is returned.
            if (value.Attribute != null && value.Type != value.Attribute.Type)
            {
                var result = header(value);
                result[".value"] = value.Declaration;
                return result;
            }
            else            
                return value.Declaration;
        }

        public static object export(EnumValue value)
        {
            // Gives null when the declaration is not a string.
            return (value.Declaration as string);
        }
        
        public static object export(ListValue value)
        {
            // Returns a lazy sequence, so each element is exported only when the result is
            // enumerated.
            return value.Elements.Select(e => export(e.Value));
        }

        public static object export(SetValue value)
        {
            // A set value holds no elements of its own.
            return Enumerable.Empty<object>();
        }

        public static object export(MapValue value)
        {
            var result = header(value);
            // Element values are exported recursively and merged after the header, so ".new", when
            // present, comes before the map keys.
            var vals = value.Elements.Select(pair => new KeyValuePair<string, object>(pair.Key, export(pair.Value))).ToOrderedDictionary();
            result = result.MergeAssign(vals);
            return result;
        }

        public static object export(EntityValue value)
        {
            var result = header(value);
            // Only locally declared elements are written, keyed by element name, so inherited
            // elements come from the origin.
            var vals = value.LocalElements.Select(el => new KeyValuePair<string, object>(el.Name, export(el))).ToOrderedDictionary();
            result = result.MergeAssign(vals);

            return result;
        }

        public static object export(Value value)
        {
            // A value with no declaration exports as null, even inside a container, where it shows
            // up as an empty entry.
            if (value.Declaration == null)
                return null;

            // The first matching case wins, so case order decides the result when a value matches
            // more than one of these types.
            switch (value)
            {
                case Literal val   : return export(val);
                case ListValue val : return export(val);
                case SetValue val  : return export(val);
                case MapValue val  : return export(val);
                case EntityValue val: return export(val);
                case EnumValue val : return export(val);
                default            : throw new BrickException("Unknown value type " + value.GetType().FullName);
            }
        }
    }
}
