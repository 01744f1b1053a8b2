/*
 * Static helper functions that templates call by name once this ScriptObject subclass is imported:
 * case changes, indentation, and lookups that turn a model into gRPC namespaces, message ids and a
 * C# base object name through its module's generator configs.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Scriban;
using Scriban.Runtime;


namespace Brick.Generator
{
    public class BaseTemplate : ScriptObject
    {
        public static string capitalize(string s)
        {
            // An empty string comes back unchanged; otherwise only the first character changes,
            // e.g. "fooBar" becomes "FooBar".
            return s.IsEmpty() ? s : char.ToUpper(s[0]) + s.Substring(1);
        }

        public static string decapitalize(string s)
        {
            return s.IsEmpty() ? s : char.ToLower(s[0]) + s.Substring(1);
        }


        public static string grpcNs(Type model)
        {
            return grpcGenerator(model).Config.CsNamespace;
        }

        public static string csBaseObject(Type model)
        {
            return model.Module.CsGenerator.Config.CsBaseObject ?? "Brick.Object";
        }

        public static Generator grpcGenerator(Type model)
        {
            return model.Module.GrpcGenerator;
        }

        public static string grpcMsgId(Type model)
        {
            // Core-module models and a directory's default model keep their full path; others use
            // Path.Tail. Dots then become underscores, so with module "Shop", no root namespaces
            // and a chosen path "Orders.Item" the id is "Shop.Orders_Item".
            var module_path = model.Module.IsCore || model == model.File.Directory.DefaultModel ? model.Path : model.Path.Tail;
            var path = module_path.Str.Replace(".", "_");

            var module = model.Module;

            // A gRPC generator root namespace replaces both the module's root namespace and its
            // name.
            if (!string.IsNullOrEmpty(module.GrpcGenerator.Config.RootNamespace))
            {
                return module.GrpcGenerator.Config.RootNamespace + "." + path;
            }

            if (!string.IsNullOrEmpty(module.RootNamespace))
            {
                return $"{module.RootNamespace}.{module.Name}.{path}";
            }

            return $"{module.Name}.{path}";
        }

        public static string grpcLocalModelPath(Type model)
        {
            return model.PathInModule.Str.Replace(".", "_");
        }

        public static string kebabCase(string s)
        {
            return s.ToKebabCase();
        }
        public static string snakeCase(string s)
        {
            return s.ToSnakeCase();
        }

        public static string cliFlagName(string s)
        {
            return s;
        }


        public static string indent(string content, string indentation)
        {
            // Every line, including an empty last one left by a trailing newline, gets the prefix
            // and then a newline, so two lines indented with two spaces come back as two indented
            // lines each ending in a newline.
            var contentLines = content.Split(Environment.NewLine, StringSplitOptions.None);
            int capacity = content.Length + contentLines.Length * indentation.Length;
            var indentedWriterBuilder = new StringBuilder(capacity);
            var indentedContentWriter = new StringWriter(indentedWriterBuilder);
            foreach(var line in contentLines)
            {
                indentedContentWriter.Write(indentation);
                indentedContentWriter.WriteLine(line);
            }
            return indentedContentWriter.ToString();
        }

    }
}
