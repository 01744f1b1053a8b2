/*
 * Supplies objects to SharpYaml, mapping collection interfaces to List or OrderedDictionary so
 * that deserialized mappings keep their key order. Primitives, arrays and reference types without
 * a public parameterless constructor yield null instead of an instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Brick;
using Brick.Format.v4;
using Rock.Collections;
using SharpYaml.Serialization;
using SharpYaml.Serialization.Descriptors;

namespace Brick
{
    public sealed class OrderedYamlFactory : IObjectFactory
    {
        static readonly System.Type[] EmptyTypes = new System.Type[0];

        /// <summary>
        /// Interface types and the concrete types built for them; generic entries are open
        /// definitions filled in with the requested type arguments.
        /// </summary>
        static readonly Dictionary<System.Type, System.Type> DefaultInterfaceImplementations = new Dictionary
            <System.Type, System.Type>
            {
                {typeof (IList), typeof (List<object>)},
                {typeof (IDictionary), typeof (OrderedDictionary<object, object>)},
                {typeof (IEnumerable<>), typeof (List<>)},
                {typeof (ICollection<>), typeof (List<>)},
                {typeof (IList<>), typeof (List<>)},
                {typeof (IDictionary<,>), typeof (OrderedDictionary<,>)}
            };

        /// <summary>
        /// Generic interfaces are matched by definition and rebuilt with the same arguments, so
        /// IDictionary&lt;string,int&gt; becomes OrderedDictionary&lt;string,int&gt;; unmatched
        /// interfaces and classes are returned as given, and null as null.
        /// </summary>
        public static System.Type GetDefaultImplementation(System.Type type)
        {
            if (type == null)
                return null;

            if (type.GetTypeInfo().IsInterface)
            {
                System.Type match;
                if (type.GetTypeInfo().IsGenericType)
                {
                    if (DefaultInterfaceImplementations.TryGetValue(type.GetGenericTypeDefinition(),
                        out match))
                    {
                        type = match.MakeGenericType(type.GetGenericArguments());
                    }
                }
                else if (DefaultInterfaceImplementations.TryGetValue(type, out match))
                {
                    type = match;
                }
            }

            return type;
        }

        public object Create(System.Type type)
        {
            type = GetDefaultImplementation(type);

            if (PrimitiveDescriptor.IsPrimitive(type) || type.IsArray)
                return null;

            // If we are an abstract class or interface, we can't create an instance
            if (type.GetConstructor(EmptyTypes) == null && !type.GetTypeInfo().IsValueType)
                return null;

            return Activator.CreateInstance(type);
        }
    }
}
