/*
 * Renders one Markdown page per exported model into a docs folder under the Brick root, named
 * after the model's document path, and can concatenate those pages into one module document. Each
 * page comes from a Scriban template given the model, its attributes and the nested link helpers.
 * Pages are written through GeneratedFile, so unchanged pages are not rewritten. The link helpers
 * build either Markdown anchors or HTML links, recursing into generic parameters.
 */
using System;
using System.IO;
using System.Linq;
using Scriban;
using Scriban.Runtime;


namespace Brick.Generator
{
    public class DocumentationGenerator : Generator
    {
        public static readonly string GeneratorName = "Documentation";

        public DocumentationGenerator(Module module, GeneratorConfig config) : base((Name)GeneratorName, module,
            config)
        {
            // Replaces the RootDir set by the base constructor; ModuleRoot and AutoDir were
            // already computed from the earlier value and are left as they were.
            RootDir = System.IO.Path.Combine(Module.BrickRoot, "docs", "modules", module.Name.Str);
        }

        public static Path GetDocPath(Type model)
        {
            // The path starts as the document's path relative to the module's API root. A default
            // model, and a model in its directory's default file, each drop to the namespace, so a
            // default model in a default file drops twice. The model name is then appended.
            var filepath = model.Document.PathFrom(model.Module.ApiRoot);
            if (model.IsDefaultModel)
            {
                filepath = filepath.Namespace;
            }

            if (model.File.Directory.DefaultFile == model.File)
            {
                filepath = filepath.Namespace;
            }


            return filepath + model.Name;
        }

        public override void ExportType(Type model)
        {
            // Never export Test/ models
            if ((string)model.Path.Root == "Test")
            {
                Serilog.Log.Debug($"Skip test model {model.Path}");
                return;
            }

            Serilog.Log.Debug($"Export model {model.Path}");

            var local = new ScriptObject();
            local["model"] = model;
            // Non-entity models get null here, which the template reads as an unset variable.
            local["attributes"] = (model as EntityType)?.Attributes.Values;
            local.Import(typeof(ModelTemplate), renamer: (member) => member.Name);

            var context = Generator.CreateTemplateContext(local);

            var template = Generator.GetTemplate("Documentation/ModelDocumentation.md.sbn");
            var content = template.Render(context);

            var doc_path = GetDocPath(model);
            var filepath = System.IO.Path.Combine(RootDir, doc_path.UrlString + ".md");
            var file = new GeneratedFile(model, filepath, "Documentation");
            file.Write(content);
        }

        private string concatAllGeneratedFiles()
        {
            // Files come in filesystem enumeration order, which sets their order in the combined
            // text.
            var files = System.IO.Directory.EnumerateFiles(RootDir, "*.md", SearchOption.AllDirectories);

            var local = new ScriptObject();
            local["module"] = Module;

            local.Import(typeof(ModelTemplate), renamer: (member) => member.Name);
            var context = Generator.CreateTemplateContext(local);
            var template = Generator.GetTemplate("Documentation/ModuleHeader.md.sbn");
            var content = template.Render(context);
            content += "\n";
            var readmePath = System.IO.Path.Combine(Module.Filepath, "README.md");
            if (System.IO.File.Exists(readmePath)) {
                // The README's top heading for the module is removed from the appended text.
                content += System.IO.File.ReadAllText(readmePath).Replace($"# {Module.Name}", "");
            }
            foreach (var file in files) {
                content += System.IO.File.ReadAllText(file);
                content += "\n";
            }

            return content;
        }

        public class ModelTemplate : ScriptObject
        {
            public static string mdTypeLink(Type origin, Type type)
            {
                
                // Anchors are the type path lowercased with dots as dashes, e.g. "Shop.Order"
                // gives "#shop-order"; types from another module are prefixed with that module's
                // path plus ".html".
                var path = type.Path.Str.Replace(".", "-").ToLower();
                var url = "#" + path;

                if (origin.Module != type.Module)
                {
                    url = $"{type.Module.Path}.html{url}";
                }

                var txt = $"[{type.Path}]({url})";

                if (type.GenericParameters != null) {
                    var generic_params = from p in type.GenericParameters select mdTypeLink(origin, p);
                    var joined_params = String.Join(", ", generic_params);
                    txt = txt + "<" + joined_params + ">";
                }

                return txt;
            }

            public static string htmlTypeLink(Type origin, Type type)
            {
                
                // The URL joins the type's module name with its doc path, mirroring the
                // docs/modules layout that ExportType writes into.
                Path module_doc_path = type.Module.Name + DocumentationGenerator.GetDocPath(type);
                var url = "/modules/" + module_doc_path.UrlString + ".html";

                var txt = $"<a :href=\"$withBase('{url}')\">{type.Path}</a>";

                if (type.GenericParameters != null) {
                    var generic_params = from p in type.GenericParameters select htmlTypeLink(origin, p);
                    var joined_params = String.Join(", ", generic_params);
                    txt = txt + "<" + joined_params + ">";
                }

                return txt;
            }

        }
    }
}
