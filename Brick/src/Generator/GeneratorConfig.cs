/*
 * Settings object read by generators: output directory, namespaces, enable, force and
 * dependency-export flags, gRPC use, Go package and module, and C# options.
 */
namespace Brick.Generator
{
    public class GeneratorConfig
    {
        public string TargetDirectory;
        public string RootNamespace;
        public bool Enable;
        public bool UseGrpc;
        public bool Force;
        public bool ExportAllDependencies;
        public string GoPackage;
        public string CsNamespace;
        public string CsBaseObject;
        public bool UseCore;
        public string GoModule;
    }
}
