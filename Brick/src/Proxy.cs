/*
 * Loads a module's compiled runtime assembly and runs its initializer. LoadAssembly loads from the
 * path, either into the given AssemblyLoadContext or with Assembly.LoadFrom. It then looks up the
 * ModuleInitializerClassName type in the namespace CsGenerator derives for the module and invokes
 * its static Init with no arguments. Any failure, including a missing class or method or an
 * exception thrown by Init, is logged on the module and returns null.
 */
using System;
using System.Reflection;
using System.Runtime.Loader;
using Brick.Generator;
using Python.Runtime;
using Serilog;

namespace Brick;

public class Proxy: MarshalByRefObject
{
    public Assembly? LoadAssembly(Module module, string? path, AssemblyLoadContext? ctx)
    {
        try
        {
            // A null or empty path returns null without logging.
            if(string.IsNullOrEmpty(path))
                return null;
                
            try
            {
                module.lDebug($"Load assembly from path: {path}");

                var assem = ctx is null ? Assembly.LoadFrom(path) : ctx.LoadFromAssemblyPath(path);

                // our new system: a 'ModuleInitializerClass' containing an Init function:
                string ns = CsGenerator.ModelTemplate.moduleNs(module);
                string moduleInitializerClassName = $"{ns}.{Module.ModuleInitializerClassName}";
                var moduleInitType = assem.GetType(moduleInitializerClassName);
                if (moduleInitType is null)
                    throw new BrickException(module,
                        $"Expected `{moduleInitializerClassName}` class in runtime assembly {path}");
                var moduleInitFn = moduleInitType.GetMethod("Init");
                if (moduleInitFn is null)
                {
                    throw new BrickException(module,$"Expected `{moduleInitializerClassName}.Init` method in runtime assembly {path}");
                }

                module.lInfo($"Initializing runtime assembly from path {path}");
                // Init must be static and parameterless; any exception it throws arrives wrapped
                // in TargetInvocationException.
                moduleInitFn.Invoke(null, null);

                return assem;
            }
            catch (Exception e)
            {
                module.lError($"Failed to load runtime assembly from path {path}. Exception: {e}");
                return null;
            }
        }
        catch (Exception)
        {
            return null;
        }
    }
}
