/*
 * Turns path declarations into a file part, a type-path part, or both, and keeps the process-wide
 * registry of generated model classes and functions. ResolvePathDeclaration splits on colons,
 * adjusts the split for Windows drive letters, then parses the type part with TypePath.Parse and
 * wraps any failure in a BrickException. ModelRegistry stores each registration under its path
 * string and, for class registrations, also under its CLR type; lookups by path then feed instance
 * creation. A separate set records which model paths have Python initializers, and it is queried
 * later per model.
 */
using System.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using Microsoft.Extensions.FileSystemGlobbing;
using Microsoft.Extensions.FileSystemGlobbing.Abstractions;
using DotNet.Globbing;
using Serilog;
using Pidgin;
using static Pidgin.Parser;
using static Pidgin.Parser<char>;
using static System.Environment;
using Rock.Collections;
using Python.Runtime;
using System.Collections.Concurrent;
using SQLite;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Scriban;
using Scriban.Runtime;
using static Brick.Generator.CsGenerator;
using static Brick.Generator.BaseTemplate;
using System.Runtime.InteropServices;
using Microsoft.Extensions.FileSystemGlobbing.Internal;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Immutable;
using CommandLine;

namespace Brick;

public static class ModelFilePathResolver
{
    public static (string?, TypePath?) ResolvePathDeclaration(string path)
    {
        // On Windows, absolute paths can include a drive designator.
        var parts = path.Split(':');
        // Example: C:\m\a.brick:Foo splits into C, \m\a.brick and Foo; the one-letter first piece
        // is read as a drive and rejoined, giving file C:\m\a.brick and type Foo.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && parts is [var p1, var p2, var p3] && p1.Length == 1)
        {
            parts = [p1 + ":" + p2, p3];
        }
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && parts is [var d1, _] && d1.Length == 1)
        {
            // With two pieces and a one-letter first piece, the colon is taken as a drive
            // separator, so the whole text stays one piece (e.g. C:\m\a.brick); a one-letter file
            // name before a type is read the same way.
            parts = [path];
        }
        // Any other count of pieces, such as three on a non-Windows platform, falls through to the
        // final exception.
        if (parts is [var filePart, var typePart])
        {
            TypePath tpath;
            try
            {
                tpath = TypePath.Parse(typePart);
            }
            catch (Exception e)
            {
                throw new BrickException($"Could not parse node path {typePart}: {e.Message}");
            }

            return (filePart, tpath);
        }
        else if (parts is [var path_])
        {
            // If the path was `filepath` (no `typepath` part), it refers to a file.
            if (System.IO.File.Exists(path) || path.Contains("/") || path.Contains("\\"))
            {
                // A slash or backslash anywhere marks a filepath even when the file does not
                // exist.
                return (path, null);
            }

            // Pure-model path
            try
            {
                var model_path = TypePath.Parse(path);
                // ...except, at least check that the model exists:
                var m = Model.Get(model_path);
                // A missing model only logs a warning; the type path is still returned.
                if (m is null)
                {
                    Log.Warning($"Parsed {path} as a model path, not a filepath, but this model does not exist. Maybe a filepath was intended but the file does not exist?");
                }

                return (null, model_path);
            }
            catch (Exception e)
            {
                // Exceptions from Model.Get share this try block, so they are reported with the
                // same parse message.
                throw new BrickException($"Could not parse node path {path}: {e.Message}");
            }
        }

        throw new BrickException($"Invalid model path declaration");
    }
}

public class ModelRegistration
{
    public Path Path;
}

public class TypeRegistration : ModelRegistration
{
    public System.Type Class;

    /// <summary>
    /// Returns null when the created instance is not a T.
    /// </summary>
    public T? CreateInstance<T>() where T : Object => CreateInstance() as T;

    public Object? CreateInstance()
    {
        // Activator.CreateInstance needs a public parameterless constructor on Class and throws
        // otherwise.
        return (Object?)Activator.CreateInstance(Class);
    }
}

public class FunctionRegistration : ModelRegistration
{
    public MethodInfo Method;
}

public static class ModelRegistry
{
    /// <summary>
    /// Keyed by Path.Str, so two Path values with equal text map to one entry.
    /// </summary>
    internal static OrderedDictionary<string, ModelRegistration> Entries = new();
    /// <summary>
    /// Only class registrations are added here, keyed by their CLR type.
    /// </summary>
    internal static OrderedDictionary<System.Type, ModelRegistration> ReverseEntries = new();

    /// <summary>
    /// Yields class registrations in the order Entries enumerates them and skips function
    /// registrations.
    /// </summary>
    internal static IEnumerable<TypeRegistration> Types => Entries.Values.OfType<TypeRegistration>();

    public static void RegisterModel(ModelRegistration reg)
    {
        Log.Debug($"Register model {reg.Path}");
        Entries.Add(reg.Path.Str, reg);
        if (reg is TypeRegistration tReg)
        {
            ReverseEntries.Add(tReg.Class, tReg);
        }
    }

    public static ModelRegistration AssertGet(Path path)
    {
        var reg = Get(path);
        if (reg == null)
        {
            throw new Exception($"No registered model with path {path}");
        }

        return reg;
    }

    public static ModelRegistration? Get(Path path)
    {
        return Entries.GetValueOrDefault(path.Str, null);
    }

    public static TypeRegistration? GetType(Path path)
    {
        return Get(path) as TypeRegistration;
    }

    public static FunctionRegistration? GetFunction(Path path)
    {
        return Get(path) as FunctionRegistration;
    }

    public static T? CreateInstance<T>(Path path) where T : Object
    {
        TypeRegistration? reg = GetType(path);
        if (reg == null)
        {
            // Unknown paths and function registrations both yield null rather than throwing.
            return default(T);
        }

        return reg.CreateInstance<T>();
    }

    static Type? LocateType(string typePath)
    {
        throw new Exception();
    }

    private static HashSet<Path> _pythonInitializers = new();

    public static void RegisterPythonModelInitializer(Path path)
    {
        Log.Debug($"RegisterPythonModelInitializer: {path}");
        _pythonInitializers.Add(path);
        // The path is recorded before the Model.AssertGet lookup, so it stays in the set even if
        // that lookup fails.
        Model m = Model.AssertGet((TypePath)path);
    }

    public static bool HasPythonInitializer(Model m)
    {
        // Membership relies on Path equality and hashing against the model's Path.
        return _pythonInitializers.Contains(m.Path);
    }
}
