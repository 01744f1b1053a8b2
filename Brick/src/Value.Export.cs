/*
 * Turns a value tree into YAML. Export runs the private visitor over the root value, writing
 * straight into its data dictionary, and then wraps the dictionary under the value's name or full
 * path. export(Value, eVal) dispatches on the runtime kind. Composite kinds fill the mapping they
 * are given, or a new one, and recurse with a null eVal so each child returns its own object,
 * while scalar kinds return strings. Configuration flags add type, kind and expression AST keys.
 * Attributes that are aliases or pure properties are left out.
 */
using System;
using System.Collections.Generic;
using Brick.Expressions;

namespace Brick
{
    public class ValueExporter
    {
        private Dictionary<object, object> data;
        private ExportConfiguration Configuration;

        private ValueExporter()
        {
            data = new();
        }

        /// <summary>
        /// Writes the shared metadata keys first, so ".type" and ".kind" come before content keys
        /// in the ordered output.
        /// </summary>
        private void exportCommon(Value v, Dictionary<object, object> eVal)
        {
            if (Configuration.AddType)
                eVal[".type"] = v.Type.TypePath.Str;

            if (Configuration.AddKind)
                eVal[".kind"] = v.GetType().FullName;
        }

        private object export(ValueRef v, Dictionary<object, object> eVal)
        {
            exportCommon(v, eVal);
            // Overwrites the ".type" that exportCommon may have written, wrapping it as Ref<...>
            // to show that the value is a reference. This key is always written, whatever AddType
            // says.
            eVal[".type"] = "Ref<" + v.Type.TypePath.Str + ">";
            eVal[".target"] = v.Target.Str;
            eVal[".binding"] = v.Binding?.Path.Str;

            // Reading the bound value can throw, for example while evaluating an expression. The
            // message is stored as ".value" so one bad reference does not abort the export.
            try
            {
                eVal[".value"] = v.Binding?.Val?.ToString();
            }
            catch (Exception e)
            {
                eVal[".value"] = "Exception: " + e.Message;
            }

            return eVal;
        }

        private object export(EnumValue v, Dictionary<object, object> eVal)
        {
            exportCommon(v, eVal);
            eVal[".value"] = v.Label.Path.Str;
            return eVal;
        }

        private object export(EntityValue v, Dictionary<object, object> eVal)
        {
            exportCommon(v, eVal);

            // ".origin" is written only when the value extends something other than its type's
            // default value, since that default is already implied.
            if (v.Origin != null && v.Origin != v.Type.DefaultValue)
                eVal[".origin"] = v.Origin.Path.Str;

            foreach ((string name, Value val) in v)
            {
                // Pure properties and aliases are skipped, because they are derived from other
                // data or repeat another element.
                if (val != null && val.Attribute != null && (val.Attribute.PureProperty || val.Attribute.AliasTarget != null)) 
                    continue;

                if (val == null)
                    eVal[name] = null;
                else
                    eVal[name] = export(val, null);
            }

            return eVal;
        }

        private object export(ListValue v, Dictionary<object, object> eVal)
        {
            exportCommon(v, eVal);

            foreach ((string name, Value val) in v.Elements)
            {
                if (val == null)
                    eVal[name] = null;
                else
                    eVal[name] = export(val, null);
            }

            return eVal;
        }

        private object export(MapValue v, Dictionary<object, object> eVal)
        {
            exportCommon(v, eVal);

            foreach ((string name, Value val) in v.Elements)
            {
                if (val == null)
                    eVal[name] = null;
                else
                    eVal[name] = export(val, null);
            }

            return eVal;
        }

        /// <summary>
        /// The root call passes data itself, so a composite root writes its keys straight into
        /// data. A root that only returns a string, such as Null or Undefined, leaves data empty.
        /// </summary>
        private object export(Value v) { return export(v, data); }

        private object export(Value v, Dictionary<object, object> eVal)
        {
            // Alias values add nothing, and the given mapping comes back unchanged, or null when
            // none was given.
            if (v.Attribute?.AliasTarget != null)
                return eVal;

            switch (v)
            {
                case ExpressionValue exprVal:
                    // The computed Val is used, not the expression text, and a null Val exports as
                    // null.
                    var expressionVal = exprVal.Val?.ToString();
                    if (Configuration.ExpandExpressions)
                    {
                        // With expansion on and a mapping supplied, the mapping gets the value,
                        // the declaration text and the AST. Without a mapping, only the value
                        // string is returned.
                        object exprAst = ExpressionExporter.ExportAst(exprVal);
                        if (eVal != null)
                        {
                            eVal[".value"] = expressionVal;
                            eVal[".declaration"] = exprVal.Expression.ToString();
                            eVal[".ast"] = exprAst;
                            return eVal;
                        }
                        return exprVal.Val?.ToString();
                    }

                    if (eVal != null)
                    {
                        eVal[".value"] = expressionVal;
                        return eVal;
                    }
    
                    return expressionVal;
                    
                case Literal litVal:
                    if (eVal != null)
                    {
                        // Literals are exported as Val.ToString() and have no null check on Val.
                        eVal[".value"] = litVal.Val.ToString();
                        return eVal;
                    }
                    return litVal.Val.ToString();
                case ValueRef valVal:   
                    // The composite cases reuse the caller's mapping when there is one, and
                    // otherwise start a new one.
                    return export(valVal, eVal ?? new());
                case ListValue listVal: 
                    return export(listVal, eVal ?? new());
                case MapValue mapVal: 
                    return export(mapVal, eVal ?? new());
                case EntityValue entVal:
                    return export(entVal, eVal ?? new());
                case EnumValue enumVal: 
                    return export(enumVal, eVal ?? new());
                // Null and Undefined export as the plain strings "null" and "undefined", not as
                // YAML nulls.
                case Null: return "null";
                case Undefined: return "undefined";
                default:
                    throw new Exception("Unknown value kind " + v.GetType().FullName);
            }
        }

        public static string Export(Value v, ExportConfiguration configuration = null)
        {
            configuration ??= ExportConfiguration.Default;

            var visitor = new ValueExporter { Configuration = configuration };
            visitor.export(v);

            Dictionary<object, object> modelVal = new();
                
            // ExpandPaths chooses the full path as the top-level key, for example "root.a.b"
            // instead of "b".
            string name = configuration.ExpandPaths ? v.Path.Str : v.Name.Str;
            modelVal[name] = visitor.data;

            var settings = new SharpYaml.Serialization.SerializerSettings
            {
                SortKeyForMapping = false,
                ComparerForKeySorting = null,
                EmitAlias = false,
                EmitTags = false,
                PreferredIndent = 2,
            };

            settings.ObjectFactory = new OrderedYamlFactory();
            var serializer = new SharpYaml.Serialization.Serializer(settings);

            return serializer.Serialize(modelVal);
        }
    }
}
