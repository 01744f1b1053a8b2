/*
 * Turns a type definition into YAML text. Export resolves the type, lets a private instance fill
 * its data dictionary, and wraps that dictionary under the type's name before serializing. Only
 * entity types get a body: each local attribute becomes a nested mapping holding its kind, its
 * type and its exported default value. Value export recurses through entity elements and turns
 * expressions into their text, or into declaration/value pairs. The ExportConfiguration flags
 * decide which extra keys appear.
 */
using System;
using System.Collections.Generic;
using Brick.Expressions;

namespace Brick
{
    public class TypeExporter
    {
        /// <summary>
        /// Mapping for the exported type, filled in by export(EntityType). It is emitted in
        /// insertion order because the serializer settings disable key sorting.
        /// </summary>
        private Dictionary<object, object> data;
        private ExportConfiguration Configuration;

        private TypeExporter()
        {
            data = new();
        }

        private void exportBase(Type t)
        {
            
        }

        private object export(EntityValue v, Dictionary<object, object> eVal)
        {
            // Only a value that starts a chain, with no Origin, records its type path under
            // ".value". Derived values rely on what they extend.
            if (v.Origin == null)
                eVal[".value"] = v.Type.TypePath.Str;

            // Only elements declared locally on this value are written, each as its own nested
            // object built by export(Value, null).
            foreach (Value el in v.LocalElements)
            {
                if (el == null)
                    eVal[el.Name] = null;
                else
                    eVal[el.Name] = export(el, null);
            }

            return eVal;
        }

        /// <summary>
        /// A non-null eVal means the result is merged into an existing attribute mapping. A null
        /// eVal means a standalone object is returned.
        /// </summary>
        private object export(Value v, Dictionary<object, object> eVal)
        {
            switch (v)
            {
                case ExpressionValue exprVal:
                    if (Configuration.ExpandExpressions)
                    {
                        // When a mapping is supplied, the expression text goes under ".value"
                        // whether or not expansion is on.
                        if (eVal != null)
                        {
                            eVal[".value"] = exprVal.ToString();
                            return eVal;
                        }
                        // Standalone expanded form: ".declaration" holds the expression text and
                        // ".value" holds its computed Val.
                        return new Dictionary<object, object> {
                            [".declaration"] = exprVal.ToString(),
                            [".value"] = exprVal.Val,
                        };
                    }
                    
                    if (eVal != null)
                    {
                        eVal[".value"] = exprVal.ToString();
                        return eVal;
                    }
                    
                    return exprVal.ToString();
                case EntityValue entVal:
                    // Entities always yield a mapping, either the caller's or a new one.
                    return export(entVal, eVal ?? new());
                // Any value kind other than expressions and entities throws, which makes the whole
                // export fail.
                default: throw new Exception("Unknown value kind " + v.GetType().FullName);
            }
        }

        private void export(EntityType t)
        {
            if (Configuration.AddKind)
                data[".kind"] = "Type";

            // ".extends" names the base type by its type path, so the output only lists what this
            // type adds or changes.
            if (t.Origin != null)
                data[".extends"] = t.Origin.TypePath.Str;

            foreach ((string name, var a) in t.LocalAttributes)
            {
                var val = new Dictionary<object, object>();

                if (Configuration.AddKind)
                    val[".kind"] = "Variable";

                // The attribute mapping is stored before it is filled, so keys keep the order they
                // are added in: ".kind", ".type", then value keys.
                data[name] = val;

                // ".type" is written for new attributes, and for inherited ones only when the
                // declared type differs from the origin's type.
                if (a.Origin == null || a.Type != a.Origin.Type)
                    val[".type"] = a.Type.TypePath.Str;

                if (a.Value != null)
                    export(a.Value, val);

            }

        }

        public static string Export(Type t, ExportConfiguration configuration = null)
        {
            configuration ??= ExportConfiguration.Default;
            var visitor = new TypeExporter { Configuration = configuration };
            // Resolution must run before the walk so attribute types and values are available. A
            // type other than an EntityType is exported as an empty mapping under its name.
            t.InitResolve();

            if (t is EntityType et)
                visitor.export(et);
                        
            Dictionary<object, object> modelVal = new();
            modelVal[t.Name.Str] = visitor.data;

            var settings = new SharpYaml.Serialization.SerializerSettings
            {
                SortKeyForMapping = false,
                ComparerForKeySorting = null,
                EmitAlias = false,
                EmitTags = false,
                PreferredIndent = 2,
            };

            // Key order is controlled by the OrderedYamlFactory object factory together with
            // SortKeyForMapping = false. Aliases and tags are suppressed, so the YAML stays plain.
            settings.ObjectFactory = new OrderedYamlFactory();
            var serializer = new SharpYaml.Serialization.Serializer(settings);

            return serializer.Serialize(modelVal);
        }
    }
}
