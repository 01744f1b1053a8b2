using System;


namespace Brick.Generator
{
    /// <summary>
    /// The C# generator. Its templates are not shipped, so it exports nothing; it is kept for the
    /// module's C# settings (CsBaseObject, RootNamespace) and for the namespace of a module's
    /// compiled assembly, which Proxy.LoadAssembly looks up.
    /// </summary>
    public class CsGenerator : Generator
    {
        public static readonly string GeneratorName = "Cs";

        public CsGenerator(Module module, GeneratorConfig config) : base((Name)GeneratorName, module, config)
        {
        }

        public override void ExportType(Type model)
        {
            throw new NotSupportedException($"C# templates are not available, can not export {model.Path}");
        }

        public class ModelTemplate : BaseTemplate
        {
            /// <summary>
            /// The C# namespace of a module: the capitalized root namespace (the C# generator's
            /// first, else the module's), then the module name for modules other than core; so core
            /// gives "Brick" and Physics "Brick.Physics".
            /// </summary>
            public static string moduleNs(Module module)
            {
                var rootNs = module.CsGenerator?.Config?.RootNamespace;
                if (string.IsNullOrEmpty(rootNs)) rootNs = module.RootNamespace;
                var ns = capitalize(rootNs ?? "");
                if (module.IsCore) return ns;
                return string.IsNullOrEmpty(ns) ? module.Name.Str : $"{ns}.{module.Name}";
            }
        }
    }
}
