/*
 * Shared base for code generators. Each instance is bound to a module and a config and derives its
 * output directories from them. Static helpers load and cache Scriban templates, build template
 * contexts, run external programs and classify test models. Subclasses implement ExportType per
 * model and may override Prepare, Flush, FlushGrpc and Clean. Templates are parsed once per
 * resolved path into a static cache that each new context is seeded with, and the custom loader
 * resolves include paths to the same absolute form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Scriban;
using Scriban.Parsing;
using Scriban.Runtime;


namespace Brick.Generator
{
    public abstract class Generator
    {
        public static string Root;

        public Name Name;

        public Module Module;
        public string RootDir;
        public string ModuleRoot;

        public string AutoDir;

        public GeneratorConfig Config;

        /// <summary>
        /// Set by the static constructor to python on Windows and python3 elsewhere, unless
        /// InitPythonExecutablePath is later called with an explicit value.
        /// </summary>
        public static string PythonExecutable { get; private set; }

        public string ProtobufPackagePath => System.IO.Path.Combine(ModuleRoot, Module.ProtobufPackageFilename);

        public static void InitPythonExecutablePath(string defaultValue = "auto")
        {
            if (defaultValue == "auto")
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    PythonExecutable = "python";
                }
                else
                {
                    PythonExecutable = "python3";
                }
            }
            else
            {
                PythonExecutable = defaultValue;
            }
        }


        private class TemplateLoader : Scriban.Runtime.ITemplateLoader
        {

            public string GetPath(TemplateContext context, SourceSpan callerSpan, string templatePath)
            {
                // Resolving includes to the same absolute form that GetTemplate uses lets them hit
                // the cache entries copied into each context.
                return AbsoluteTemplatePath(templatePath);
            }

            public string Load(TemplateContext context, SourceSpan callerSpan, string templatePath)
            {
                Serilog.Log.Error("Load templatePath: " + templatePath);
                return System.IO.File.ReadAllText(templatePath);
            }

            public ValueTask<string> LoadAsync(TemplateContext context, SourceSpan callerSpan, string templatePath)
            {
                return new ValueTask<string>(Load(context, callerSpan, templatePath));
            }

        }

        private static Dictionary<string, Template> cachedTemplates = new Dictionary<string, Template>();

        /// <summary>
        /// Registry mapping generator names to types; it holds four entries, and
        /// DocumentationGenerator is not among them.
        /// </summary>
        public static readonly Dictionary<string, System.Type> GeneratorTypes = new Dictionary<string, System.Type>
        {
            [PythonGenerator.GeneratorName] = typeof(PythonGenerator),
            [GrpcGenerator.GeneratorName] = typeof(GrpcGenerator),
            [GoGenerator.GeneratorName] = typeof(GoGenerator),
            [CsGenerator.GeneratorName] = typeof(CsGenerator),
        };

        static Generator()
        {
            InitPythonExecutablePath("auto");
        }


        public Generator(Name name, Module module, GeneratorConfig config)
        {
            Name = name;
            Module = module;
            Config = config;
            // Order matters: GetResolvedTargetDirectory needs Name and Config, ComputeModuleDir
            // reads RootDir, and AutoDir is built from ModuleRoot.
            RootDir = GetResolvedTargetDirectory();
            ModuleRoot = ComputeModuleDir();
            AutoDir = System.IO.Path.Combine(ModuleRoot, "_auto");
        }

        internal string autoDirPath(Model model)
        {
            // The _auto path mirrors the model's document path relative to the module's API root.
            var path = model.Document.PathFrom(model.Module.ApiRoot);
            return System.IO.Path.Combine(AutoDir, path.UrlString);
        }


        public string ComputeModuleDir()
        {
            var base_dir = RootDir;

            // The generator config's root namespace wins over the module's own.
            var namespace_parts = string.IsNullOrEmpty(Config.RootNamespace) ? Module.RootNamespace :  Config.RootNamespace;

            // Without any namespace, non-C# generators use the lowercased module name. Otherwise
            // namespace dots become directories, e.g. root namespace "Acme.Api" and module "Shop"
            // give RootDir/Acme/Api/Shop.
            if (string.IsNullOrEmpty(namespace_parts) && !(this is CsGenerator))
            {
                return System.IO.Path.Combine(base_dir, Module.Name.Str.ToLower());
            }

            return System.IO.Path.Combine(base_dir, namespace_parts.Replace(".", "/"), Module.Name);
        }


        public string GetResolvedTargetDirectory()
        {
            // Without a configured target, output goes to the module's target directory plus the
            // lowercased generator name, e.g. a go folder for the Go generator; a configured
            // target is resolved by the module.
            if (Config?.TargetDirectory == null)
            {
                return System.IO.Path.Combine(Module.TargetDirectory, Name.Str.ToLower());
            }
            else
            {
                return Module.ResolveFilepath(Config.TargetDirectory);
            }
        }


        public virtual void Clean()
        {
            if (!string.IsNullOrEmpty(AutoDir))
            {
                // Recursive deletion goes ahead only when the last path segment is exactly _auto,
                // guarding against wiping a directory that is not an _auto folder.
                if (System.IO.Path.GetFileName(AutoDir) != "_auto")
                {
                    Module.lError($"Unexpected auto dir path {AutoDir}, skip cleaning");
                    return;
                }
                if (System.IO.Directory.Exists(AutoDir))
                {
                    Module.lWarn($"[{Name}] Deleting generated files in {AutoDir}");
                    System.IO.Directory.Delete(AutoDir, recursive:true);
                }
            }
        }

        public abstract void ExportType(Type model);

        public virtual void FlushGrpc(IEnumerable<string> imports, string grpcModulePath)
        {
        }

        public static string RunProcess(string programName, string arguments, string logPrefix = null, string workingDirectory = null)
        {
            var outputWriter = new StringWriter();
            
            var externalProgram = new Process();

            externalProgram.StartInfo.FileName = programName;
            externalProgram.StartInfo.Arguments = arguments;
            Serilog.Log.Debug($"Running command: {externalProgram.StartInfo.FileName} {externalProgram.StartInfo.Arguments}");
            externalProgram.StartInfo.CreateNoWindow = true;
            externalProgram.StartInfo.RedirectStandardOutput = true;
            externalProgram.StartInfo.RedirectStandardError = true;
            externalProgram.StartInfo.UseShellExecute = false;
            if (workingDirectory != null){
                externalProgram.StartInfo.WorkingDirectory = workingDirectory;
            }

            // Stdout and stderr go to one writer in arrival order, so error messages carry both;
            // each stream also ends with a null Data event that adds an empty line.
            externalProgram.OutputDataReceived += (sender, args) =>
            {
                outputWriter.WriteLine(args.Data);
            };
            externalProgram.ErrorDataReceived += (sender, args) =>
            {
                outputWriter.WriteLine(args.Data);
            };

            externalProgram.Start();
            // Both streams are read asynchronously before waiting, so a child filling one pipe
            // does not block while the other is read; the parameterless WaitForExit also waits for
            // these handlers to finish.
            externalProgram.BeginOutputReadLine();
            externalProgram.BeginErrorReadLine();
            externalProgram.WaitForExit();
            // A non-zero exit code raises BrickException with the command line and the combined
            // output; otherwise that output is returned.
            if (externalProgram.ExitCode != 0)
            {
                throw new BrickException($"Unable to run command: {externalProgram.StartInfo.FileName} {externalProgram.StartInfo.Arguments}, output:\n{outputWriter.ToString()}");
            }
            return outputWriter.ToString();
        }

        public static string AbsoluteTemplatePath(string templatePath)
        {
            return System.IO.Path.Combine(Module.BrickRoot, "parser", "src", "Generator", templatePath);
        }

        public static Template GetTemplate(string templatePath)
        {
            var path = templatePath;
            // Relative template paths are resolved under the Brick root's parser/src/Generator
            // folder, and the resolved path is the cache key, so each file is read and parsed
            // once. Parse errors are not raised here; RenderTemplate checks them.
            if (!System.IO.Path.IsPathRooted(templatePath))
            {
                path = AbsoluteTemplatePath(templatePath);
            }

            if (cachedTemplates.TryGetValue(path, out var template))
            {
                return template;
            }

            Serilog.Log.Verbose($"Loading generator template file {templatePath}");
            template = Template.Parse(System.IO.File.ReadAllText(path), path);
            cachedTemplates.Add(path, template);
            return template;
        }

        public static TemplateContext CreateTemplateContext(ScriptObject scriptObject)
        {
            var context = new TemplateContext
            {
                MemberRenamer = (member) => member.Name,
                StrictVariables = false,
                TemplateLoader = new TemplateLoader(),
            };

            foreach (var (k, v) in cachedTemplates) {
                // Keys are already absolute, and Path.Combine returns a rooted second argument
                // unchanged, so the copied entries keep the same keys that the loader produces.
                context.CachedTemplates[AbsoluteTemplatePath(k)] = v;
            }

            context.PushGlobal(scriptObject);

            var cultureInfo = new CultureInfo("en-US");
            // A fixed en-US culture keeps number and date formatting in generated output the same
            // on every machine.
            context.PushCulture(cultureInfo);

            return context;
        }

        public static (ScriptObject, TemplateContext) CreateContext(Type model)
        {
            var local = new ScriptObject();
            local["model"] = model;
            local["module"] = model.Module;
            // Attribute collections are null for models that are not EntityType.
            local["localAttributes"] = (model as EntityType)?.LocalAttributes.Values;
            local["localAttributesNonStatic"] = (model as EntityType)?.LocalAttributes.Values.Where(a => !a.IsStatic);
            local["attributes"] = (model as EntityType)?.Attributes.Values;
            local["attributesNonStatic"] = (model as EntityType)?.AttributesNonStatic;
            local["skipImport"] = false;
            local["allDependencies"] = model.AllDependencies();
            local["defaultValue"] = model.DefaultValue as EntityValue;

            var context = Generator.CreateTemplateContext(local);

            return (local, context);
        }

        public static string Indent(string content, Indentation indentation)
        {
            return BaseTemplate.indent(content, indentation.Str);
        }

        public string RenderTemplate(TemplateContext context, string templatePath, Indentation indentation = null)
        {
            var template = GetTemplate(templatePath);

            if (template.HasErrors)
            {
                foreach (var message in template.Messages) {
                    Serilog.Log.Error($"Template error: {message}");
                }
                // Parse messages are logged one by one before rendering is aborted.
                throw new Exception();
            }

            var content = template.Render(context);

            if (indentation != null)
            {
                content = Generator.Indent(content, indentation);
            }

            return content;
        }


        public static bool IsTestModel(Type t)
        {
            // A model counts as a test model when its module is named Test or any enclosing scope
            // of its document has a name starting with Test, so Testing matches as well.
            if ((string)t.Module.Name == "Test")
            {
                return true;
            }

            var scope = t.Document.Scope;
            while (scope != null)
            {
                if (scope.Name.Str.StartsWith("Test"))
                {
                    return true;
                }
                
                scope = scope.Scope;
            }

            return false;
        }


        public virtual void Prepare()
        {
        }

        public virtual void Flush()
        {
        }

    }
}
