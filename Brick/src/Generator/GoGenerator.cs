/*
 * Generates Go sources for a module. ExportType skips scalar, Any, collection and stream models
 * and any path with a Test component. It renders enums and other models into auto_ files that are
 * refreshed whenever their content changes, and creates a plain user file once for non-service,
 * non-enum models. Templates get the base model context plus the nested helpers, which map Brick
 * types to Go and gRPC type names and qualify names from other modules. Prepare can enable Go
 * output for imported modules under the same root, Flush writes the module file and FlushGrpc runs
 * protoc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scriban;
using Scriban.Runtime;


namespace Brick.Generator
{
    public class GoGenerator : Generator
    {
        public static readonly string GeneratorName = "Go";

        public GoGenerator(Module module, GeneratorConfig config) : base((Name)GeneratorName, module, config)
        {
        }

        /// <summary>
        /// Read from the module's Grpc generator config, not from this generator's own.
        /// </summary>
        public string GoPackage => Module.Generators["Grpc"].Config.GoPackage;

        /// <summary>
        /// Native types are matched by full path string; Int becomes int64 and Real becomes
        /// float64.
        /// </summary>
        private static readonly Dictionary<string, string> NativeTypes = new Dictionary<string, string>{
            ["Byte"] = "__invalid__",
            ["Int"] = "int64",
            ["Real"] = "float64",
            ["String"] = "string",
            ["Name"] = "string",
            ["Path"] = "string",
            ["Bool"] = "bool",
            ["Any"] = "interface{}",
            ["Timestamp"] = "Timestamp",
        };

        /// <summary>
        /// Unlike NativeTypes, Int maps to int32 here.
        /// </summary>
        private static readonly Dictionary<string, string> GraphQLScalarResolvers = new Dictionary<string, string>{
            ["Int"] = "int32",
            ["Real"] = "float64",
            ["String"] = "string",
            ["Bool"] = "bool",
            ["Timestamp"] = "Timestamp",
        };

        public class ModelTemplate : BaseTemplate
        {
            public static string goName(Type model)
            {
                // Dots in the in-module path become underscores, e.g. "Order.Item" becomes
                // "Order_Item".
                return model.PathInModule.Str.Replace(".", "_");
            }

            public static string moduleNs(Module module)
            {
                // Precedence: the Grpc generator's root namespace alone, then the module's root
                // namespace followed by its name, then the name alone.
                if (!string.IsNullOrEmpty(module.GrpcGenerator.Config.RootNamespace))
                {
                    return module.GrpcGenerator.Config.RootNamespace ?? "";
                }

                if (!string.IsNullOrEmpty(module.RootNamespace))
                {
                    return $"{module.RootNamespace}.{module.Name}";
                }

                return module.Name;
            }

            public static string escapeString(string str)
            {
                // Backslashes and quotes are backslash-escaped; a null input returns null.
                return str?.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"");
            }

            public static string nsPrefix(Type model, Type source = null)
            {
                var ns = nsRef(model, source);

                // A model from module "Shop" referenced elsewhere gets the prefix "Shop_.";
                // same-module and native types get none.
                if (ns != "")
                {
                    return ns + "_.";
                }

                return "";
            }

            public static string nsSuffix(Type model, Type source = null)
            {
                var ns = nsRef(model, source);

                if (ns != "")
                {
                    // Same qualifier as a dotted suffix, e.g. ".Shop".
                    return "." + ns;
                }

                return ns;
            }

            public static string nsRef(Type model, Type source = null)
            {
                // Only non-native types whose module differs from the referencing source are
                // qualified; with no source, nothing is.
                if (!model.IsNative && source != null && source.Module != model.Module)
                {
                    return model.Module.Name;
                }

                return "";
            }

            public static string fieldName(Attribute attribute)
            {
                // Capitalized with a trailing underscore, e.g. price becomes Price_.
                return capitalize(attribute.Name) + "_";
            }


            public static string goType(Type model, Type source = null)
            {
                // Lists and maps recurse on their element types, so a list of Int gives "[]int64"
                // and a map from String to a Shop model used in another module gives
                // "map[string]Shop_.Order".
                if (NativeTypes.TryGetValue(model.Path.Str, out var t))
                {
                    return t;
                }

                if (model is ListType l)
                {
                    return "[]" + goType(l.ElementType, source);
                }

                if (model is MapType m)
                {
                    return $"map[{goType(m.KeyType, source)}]{goType(m.ValueType, source)}";
                }

                return $"{nsPrefix(model, source)}{model.Name}";
            }

            public static string grpcRootAnyType(Type model, Type source = null)
            {
                return grpcAnyType(model.RootType, source);
            }

            public static string grpcAnyType(Type model, Type source = null)
            {
                // Array primitives use their generated name directly; other types use an Any_
                // wrapper, e.g. Order.Item gives "grpc.Any_Order_Item" in its own module and
                // "grpcShop.Any_Order_Item" from another module, for module Shop.
                if (model.IsArrayPrimitive)
                {
                    return $"grpc{nsRef(model, source)}.{goName(model)}";
                }

                return $"grpc{nsRef(model, source)}.Any_{goName(model)}";
            }

            public static string grpcType(Type model, Type source = null)
            {
                if (NativeTypes.TryGetValue(model.Path.Str, out var t))
                {
                    return t;
                }

                if (model is ListType l)
                {
                    // Scalar elements stay plain values; other elements become pointers to their
                    // Any wrapper type.
                    if (l.ElementType.IsScalar)
                    {
                        return "[]" + grpcType(l.ElementType, source);
                    }
                    return "[]*" + grpcAnyType(l.ElementType, source);
                }

                if (model is MapType m)
                {
                    if (m.ValueType.IsScalar)
                    {
                        // Map keys are converted without a source, so they are never
                        // namespace-qualified.
                        return $"map[{grpcType(m.KeyType)}]{grpcType(m.ValueType, source)}";
                    }
                    return $"map[{grpcType(m.KeyType)}]*{grpcAnyType(m.ValueType, source)}";
                }

                return $"{nsPrefix(model, source)}{model.Name}";
            }

            public static string setterName(Node node)
            {
                // For a node named price this yields SetPrice, while getterName gives Price.
                return "Set" + getterName(node);
            }

            public static string getterName(Node node)
            {
                return capitalize(node.Name.Str);
            }

        }

        /// <summary>
        /// Hides the base CreateContext and adds the Go helpers, config and Go module to the shared
        /// context; goPackage is set only when gRPC use is enabled.
        /// </summary>
        public (ScriptObject, TemplateContext) CreateContext(Type model)
        {
            var (local, context) = Generator.CreateContext(model);
            local.Import(typeof(ModelTemplate), renamer: (member) => member.Name);
            
            local["config"] = Config;
            local["goModule"] = Config.GoModule;
            if(Config.UseGrpc)
            {
                local["goPackage"] = GoPackage;
            }

            return (local, context);
        }

        public override void ExportType(Type model)
        {
            // Filters run before any template is rendered: non-exportable kinds first, then any
            // path with a Test component.
            if (model.IsScalar || model.IsAny || model.IsCollection || model.IsStream)
            {
                return;
            }

            if (model.Path.Components.Contains("Test"))
            {
                Serilog.Log.Warning($"Go: Skipping path {model.Name}");
                return;
            }

            Serilog.Log.Debug($"Export model {model.Name}");

            if (model is EnumType)
            {
                exportModelEnum(model);
            }
            else
            {
                exportModelBase(model);
            }

            // The user file is attempted for every exported model; exportModelUser itself skips
            // services and enums.
            exportModelUser(model);
        }

        private void exportModelUser(Type model)
        {
            if (model.IsService || model.IsEnum)
            {
                return;
            }

            var filepath = System.IO.Path.Combine(ModuleRoot, $"{model.PathInModule}.go");
            var file = new GeneratedFile(model, filepath, "User");

            // An existing user file is never overwritten, so hand edits survive regeneration,
            // unlike the auto_ files.
            if (file.Exists)
            {
                return;
            }

            var template = Generator.GetTemplate($"Go/ModelUser.go.sbn");

            var (local, context) = CreateContext(model);

            var content = template.Render(context);
            file.Write(content);
        }

        private string autoPath(Type model)
        {
            // Enum and base output share this auto_ name; a model gets only one of them.
            return System.IO.Path.Combine(ModuleRoot, $"auto_{model.PathInModule}.go");
        }


        private void exportModelEnum(Type model)
        {
            var template = Generator.GetTemplate($"Go/ModelEnum.go.sbn");

            var (local, context) = CreateContext(model);

            var content = template.Render(context);

            var file = new GeneratedFile(model, autoPath(model), "Enum");
            file.Write(content);
        }

        private void exportModelBase(Type model)
        {
            var template = Generator.GetTemplate($"Go/ModelBase.go.sbn");

            var (local, context) = CreateContext(model);

            var content = template.Render(context);

            var file = new GeneratedFile(model, autoPath(model), "Base");
            file.Write(content);
        }


        public override void Prepare()
        {
            // Each imported module gets a Go generator activated with this same config. Its
            // directories, already derived in its constructor from its own target, are recomputed
            // under this RootDir, with RootDir set first because ComputeModuleDir reads it.
            if (Config.ExportAllDependencies && Config.Enable)
            {
                foreach (var module in Module.AlModuleImports)
                {
                    module.lInfo($"Adding implicit golang generator (source: {Module.Path})");
                    var dependGenerator = module.ActivateGenerator<GoGenerator>(Config);
                    dependGenerator.RootDir = RootDir;
                    dependGenerator.ModuleRoot = dependGenerator.ComputeModuleDir();
                    dependGenerator.AutoDir = System.IO.Path.Combine(dependGenerator.ModuleRoot, "_auto");
                }
            }
        }


        public override void Flush()
        {
            var template = Generator.GetTemplate($"Go/Module.go.sbn");

            var local = new ScriptObject();
            local["module"] = Module;
            local["config"] = Config;

            local.Import(typeof(ModelTemplate), renamer: (member) => member.Name);
            var context = Generator.CreateTemplateContext(local);

            var content = template.Render(context);
            // No model is attached to the module file, so its log line shows an empty model path.
            var file = new GeneratedFile(null, System.IO.Path.Combine(ModuleRoot, $"auto__BrickModule.go"), "Module");
            file.Write(content);
        }

        private IEnumerable<Module> grpcModuleDependencies => Module.AlModuleImports.Where(m => m.HasGrpcGenerator);

        public override void FlushGrpc(IEnumerable<string> imports, string grpcModulePath)
        {
            // Each import directory becomes a quoted -I option; generated message and service code
            // lands under RootDir/grpc with paths relative to the source, and a protoc failure
            // surfaces as BrickException from RunProcess.
            var importOptions = String.Join(" ", imports.Select(i => $"-I \"{i}\""));

            Generator.RunProcess($"protoc", $"{importOptions} --go-grpc_opt=paths=source_relative --go_opt=paths=source_relative --go_out=\"{RootDir}/grpc\" --go-grpc_out=\"{RootDir}/grpc\" \"{grpcModulePath}\"", "protoc.go");
        }
    }
}
