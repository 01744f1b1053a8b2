/*
 * Turns a module's types into Protocol Buffers `.proto` text through Scriban templates, then
 * merges the results into one package file per module. `ExportType` filters out types that need no
 * file of their own and fills a template scope with the static `ModelTemplate` helpers. It then
 * renders either the enum or the base template into a file whose folder mirrors the type's
 * document path. `Flush` renders the module package template and appends the bodies of the
 * `.proto` files then present under `ModuleRoot`, with their imports deduplicated and hoisted to
 * the top. It writes this to `ProtobufPackagePath` and then has the module's gRPC-enabled
 * generators run `FlushGrpc` against the roots of this and imported modules. `Clean` deletes that
 * merged file again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using Scriban;
using Scriban.Runtime;
using Serilog;

namespace Brick.Generator {
    public class GrpcGenerator : Generator {

        public static readonly string GeneratorName = "Grpc";

        public GrpcGenerator(Module module, GeneratorConfig config) : base(GeneratorName, module, config) { }

        /// <summary>
        /// Keys are compared against `model.Path.Str`, so they must equal a type's full path
        /// string. `grpcMsgType` also uses key presence alone to build wrapper names such as
        /// `IntMsg`.
        /// </summary>
        private static readonly Dictionary<string, string> NativeTypes = new Dictionary<string, string>() {
            { "ByteArray", "bytes" },
            { "Int", "int64" },
            { "Real", "double" },
            { "String", "string" },
            { "Bool", "bool" },
            { "Name", "string" },
            { "Path", "string" },
            { "Any", "google.protobuf.Any" },
            { "Timestamp", "google.protobuf.Timestamp" },
        };

        private bool skipExport(global::Brick.Type t)
        {
            if (Generator.IsTestModel(t)) return true;

            return false;
        }

        /// <summary>
        /// Test models are skipped before the load check, so an unloaded test model does not throw.
        /// Scalar, any, collection and generic types get no file, because `grpcTypeWithScope`
        /// writes them inline as native, `repeated` or `map` syntax.
        /// </summary>
        public override void ExportType(global::Brick.Type model)
        {
            if (skipExport(model)) return;
            if (! model.IsLoaded) throw new BrickException("Model is not loaded");
            if (model.IsScalar || model.IsAny || model.IsCollection || model.IsGeneric) return;

            Log.Debug($"Export model {model.Name}");

            var (exportScope, context) = Generator.CreateContext(model);
            
            exportScope["skipImports"] = true;
            exportScope["config"] = Config;
            exportScope["grpcCoreNs"] = ModelTemplate.moduleNs(Module.CoreModule);
            // The renamer keeps the C# method names, so templates call helpers such as
            // `grpcTypeWithScope` by those names instead of Scriban's default snake_case names.
            exportScope.Import(typeof(ModelTemplate), renamer: member => member.Name);

            // The closure binds the exported model as `self`, so types from other modules
            // referenced in this file get their module namespace prefix.
            exportScope.Import("grpcType", new Func<global::Brick.Type, string>((Type m) => ModelTemplate.grpcTypeWithScope(m, model)));

            // Both branches write to the same `<Name>.proto` path and differ only in template and
            // file label.
            if (model is EnumType em) {
                exportModelEnum(model, context, exportScope);
            } else {
                exportModelBase(model, context, exportScope);
            }
            
            
        }

        private void exportModelEnum(Type model, TemplateContext context, ScriptObject scriptObject)
        {
            var template = Generator.GetTemplate("grpc/ModelEnum.grpc.sbn");
            var generatedString = template.Render(context);

            var path  = model.Document.PathFrom(model.Module.ApiRoot);
            // For example, document path components `api`, `users` and model `User` give
            // `AutoDir/api/users/User.proto`.
            var genDir = System.IO.Path.Combine(AutoDir, string.Join("/", path.Components));
            var generatedPath = System.IO.Path.Combine(genDir, $"{model.Name}.proto");

            var generatedFile = new GeneratedFile(model, generatedPath, "Enum");
            generatedFile.Write(generatedString);
        }

        private void exportModelBase(Type model, TemplateContext context, ScriptObject scriptObject)
        {
            var template = Generator.GetTemplate("grpc/ModelBase.grpc.sbn");
            var generatedString = template.Render(context);

            var path  = model.Document.PathFrom(model.Module.ApiRoot);
            var genDir = System.IO.Path.Combine(AutoDir, string.Join("/", path.Components));
            var generatedPath = System.IO.Path.Combine(genDir, $"{model.Name}.proto");

            var generatedFile = new GeneratedFile(model, generatedPath, "Base");
            generatedFile.Write(generatedString);
        }


        private string concatAllGeneratedFiles()
        {
            // Sorting by full path makes the merged output stable between runs regardless of
            // filesystem enumeration order.
            var paths = System.IO.Directory.EnumerateFiles(ModuleRoot, "*.proto", SearchOption.AllDirectories)
                .OrderBy(f => f);

            var importsSet = new HashSet<string>();
            var generated = new List<string>();
            foreach (var path in paths) {
                var fileName = System.IO.Path.GetFileName(path);
                // Package-level files are excluded, so the merged file never absorbs itself or its
                // older name on a rerun.
                if (fileName == Module.ProtobufPackageFilename) continue; // ModulePackage.proto
                if (fileName == "ModulePackage.proto") continue; // Legacy support
                if (fileName == "Parser.proto") continue; // Skip system file
                foreach (var line in System.IO.File.ReadAllLines(path)) {
                    // Prefix checks run on the raw line, so an indented import or header line is
                    // treated as body text. Identical import lines collapse into one entry through
                    // the set.
                    if (line.StartsWith("import")) {
                        importsSet.Add(line);
                    } else if (line.StartsWith("package") || line.StartsWith("syntax") || line.StartsWith("option")) {
                        // Skip definitions
                    } else {
                        // Every other line, including comments and blank lines, is kept in file
                        // order.
                        generated.Add(line);
                    }
                }
                // The empty entry separates consecutive files in the joined output.
                generated.Add("");
            }

            // All collected imports come before every body line, whichever file they came from.
            var combined = importsSet.Concat(generated);
            return string.Join(Environment.NewLine, combined);
        }

        public void FlushGo(PythonGenerator pyGenerator)
        {
        }

        public void FlushPython(PythonGenerator pyGenerator)
        {
        }

        public override void Flush()
        {
            // Without this folder nothing has been exported, so neither the package file is
            // written nor other generators flushed.
            if (!System.IO.Directory.Exists(ModuleRoot)) {
                Module.lDebug($"No generated GRPC files to flush");
                return;
            }


            var templateName = "grpc/ModulePackage.grpc.sbn";

            ScriptObject scriptObject = new ScriptObject();
            scriptObject.Add("module", Module);
            scriptObject.Add("skipImports", true);
            scriptObject.Add("config", Config);
            scriptObject.Import(typeof(ModelTemplate), renamer: member => member.Name);

            TemplateContext context = Generator.CreateTemplateContext(scriptObject);

            var template = Generator.GetTemplate(templateName);
            var generatedString = template.Render(context);
            // The rendered package header comes first, then a newline, then the merged imports and
            // bodies.
            var packageFileContent = generatedString + Environment.NewLine + concatAllGeneratedFiles();
            // A null model is passed because the merged file belongs to no single type.
            var packageGenFile = new GeneratedFile(null, ProtobufPackagePath, "all-files");
            packageGenFile.Write(packageFileContent);

            // Flush all generators in this module to enable cross-generator type dependencies. I.e. rest-generator uses grpc classes.
            var allRoots =
                Module.ModuleImports.Where(m => m.HasGrpcGenerator).Select(m => m.GrpcGenerator.RootDir)
                .Append(RootDir);
            // Null entries and generators whose config has `UseGrpc` off are skipped. `allRoots`
            // lists the `RootDir` of each imported module that has a gRPC generator, with this
            // generator's `RootDir` last.
            foreach (var g in Module.Generators.Values) {
                if (g == null || !g.Config.UseGrpc) continue;
                g.FlushGrpc(allRoots, ProtobufPackagePath);
            }
        }


        /// <summary>
        /// Clean out directory to remove generated files that no longer exists in source or have been moved.
        /// </summary>
        public override void Clean()
        {
            // Perform default clean in self
            base.Clean();

            // Removing the merged file after the default clean keeps a stale aggregate from
            // outliving the sources it was built from.
            var packageFile = ProtobufPackagePath;
            if (System.IO.File.Exists(packageFile)) {
                Module.lWarn($"Delete aggregated module protobuf file {packageFile}");
                System.IO.File.Delete(packageFile);
            }
        }

        public class ModelTemplate : BaseTemplate {

            /// <summary>
            /// The generator config's `RootNamespace` wins, then module `RootNamespace` plus name,
            /// then the bare name. For example, root namespace `Org` and module `Users` give
            /// `Org.Users`.
            /// </summary>
            public static string moduleNs(Module module)
            {
                if (!String.IsNullOrEmpty(module.GrpcGenerator.Config.RootNamespace)) return module.GrpcGenerator.Config.RootNamespace ?? "";
                if (!String.IsNullOrEmpty(module.RootNamespace)) return $"{module.RootNamespace}.{module.Name}";
                return module.Name;
            }

            /** Return method return type as a stand alone message */
            public static string methodReturnValueDeclaration(Method method)
            {
                // A method with no return type maps to the core module's `Void` message, qualified
                // by the core namespace.
                if (method.ReturnType == null) return moduleNs(Module.CoreModule) + ".Void";
                return grpcMsgType(method.ReturnType, method.Owner.Module);
            }

            /** Return the method's parameters as a comma separated list of message types */
            public static string methodParameterListDeclaration(Method method)
            {
                // A method with no parameters likewise uses the core `Void` message.
                if (Extensions.IsEmpty(method.Parameters)) return moduleNs(Module.CoreModule) + ".Void";

                var declParamsList = new List<string>(method.Parameters.Count + 1);

                // Get method parameters
                foreach (var p in method.Parameters.Values) {
                    // Each parameter is mapped relative to the owner's module, so only types from
                    // other modules get a namespace qualifier. Several parameters come out as `A,
                    // B`.
                    declParamsList.Add(grpcMsgType(p.Type, method.Owner.Module));
                }

                return String.Join(", ", declParamsList);
            }

            public static string grpcResolvedAttributeType(EntityType model, Brick.Attribute a)
            {
                // The attribute's type is resolved through the owning entity first and then scoped
                // to that entity's module.
                var atype = model.ResolvedAttributeType(a);
                return grpcTypeWithScope(atype, model);
            }

            /// <summary>
            /// The checks run in order: native lookup, then list, then map, then named types. For
            /// example, a list of `Int` gives `repeated int64`, and a map from `String` to `Real`
            /// gives `map&lt;string, double&gt;`.
            /// </summary>
            public static string grpcTypeWithScope(Type model, Type self = null, bool isParameter = false)
            {
                string path = null;
                if (NativeTypes.TryGetValue(model.Path.Str, out path)) {
                    return path;
                }

                if (model is ListType lt) {
                    var elementType = grpcTypeWithScope(lt.ElementType, self);
                    return $"repeated " + elementType;
                } else if (model is MapType mt) {
                    var keyType= grpcTypeWithScope(mt.KeyType, self);
                    var valueType = grpcTypeWithScope(mt.ValueType, self);
                    return $"map<" + keyType + ", " + valueType + ">";
                }

                var mp = modelPath(model);
                var prefix = "";
                // A prefix is added only when a `self` is given and it lives in another module.
                // With no `self`, the name stays unqualified.
                if (self != null && model.Module != self.Module) {
                   prefix = $"{moduleNs(model.Module)}.";
                }

                // Local scoped < 3.19 Protobuf
                if (model.IsEnum || model.IsArrayPrimitive) {
                    return prefix + mp;
                }
                return prefix + "Any_" + mp;
            }

            /// Return native type or if not native Entity_Parameters
            public static string grpcMsgType(Brick.Type model, Module sourceModule = null)
            {
                string grpcType;
                var owningModule = model.Module;
                if (model.IsStream) {
                    var elementType = model.GenericParameters[0];
                    // The recursive call passes no source module, so the namespace is added only
                    // once, below, using the element's module.
                    grpcType = $"{grpcMsgType(elementType)}";
                    owningModule = elementType.Module;
                } else if (NativeTypes.ContainsKey(model.Path.Str)) {
                    grpcType = $"{model.Path}Msg";
                } else if (model is ListType lt) {
                    if (!lt.ElementType.IsNative) throw new BrickException(model, $"TODO: Suport non-native element type");
                    grpcType = $"{lt.ElementType.Name}ListMsg";
                } else {
                    grpcType = grpcTypeWithScope(model, null, true);
                }

                // Add namespace qualifier if different module
                if (sourceModule != null && sourceModule != owningModule) {
                    grpcType = moduleNs(owningModule) + "." + grpcType;
                }

                if (model.IsStream) {
                    grpcType = "stream " + grpcType;
                }
                return grpcType;
            }

            public static string methodMessagePath(Method method)
            {
                // For example, method `Get` produces `<ownerPath>_Get_Parameters`.
                return $"{modelPath(method.Owner)}_{method.Name}_Parameters";
            }

            public static string modelPath(Type model)
            {
                return grpcLocalModelPath(model);
            }

            public static string getModuleImportDeclaration(Module module)
            {
                // With a root namespace, only that namespace is lowercased and the module name is
                // kept as is. Otherwise the module name itself is lowercased.
                if (module.RootNamespace != "") {
                    return $"import \"{module.RootNamespace.ToLower()}/{module.Name}/{module.ProtobufPackageFilename}\";";
                }
                return @"import """ + module.Name.Str.ToLower() + "/" + module.ProtobufPackageFilename + @""";";
            }

            public static string getImportDeclaration(Brick.Type model)
            {
                // Skip native types
                if (model.IsNative) return null;
                // Dots in the document's original path become folders, so `api.users` in module
                // `Mod` yields the import `Mod/grpc/api/users.proto`. Native types return null,
                // meaning no import.
                var disk = model.Document.OriginalPath.Str.Replace(".", "/");
                return $@"import ""{model.Module.Name}/grpc/{disk}.proto"";";
            }
        }
    }
}
