using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Brick.Generator;
using Python.Runtime;
using Serilog;

namespace Brick
{
  /// <summary>
  /// Python.net helpers for calling python from C#
  /// </summary>
  public class Pythonnet
  {
    /// <summary>
    /// The dispatch delegates stay null until Init has run _init.
    /// </summary>
    public static bool EnablePythonModels = true;
    public static dynamic OnInitDispatch;
    public static dynamic AgxSimParamDispatch;
    public static dynamic AgxGuiEventDispatch;
    /// <summary>
    /// Init must have run first. The type's origin chain (with the type) is reversed, then the
    /// value's own chain (with itself) is reversed and added after it. Their path strings, each
    /// once, are passed to Python together with the instance.
    /// </summary>
    public static void DispatchOnInit(Object instance)
    {
      using (Py.GIL())
      {
        var chain = instance._ModelValue.Type.OriginChainWithSelf.Reverse();
        chain = chain.Concat(instance._ModelValue.OriginChainWithSelf.Reverse());

        OnInitDispatch(
          (from t in chain
           select t.Path.Str).Distinct().ToPython(),
          instance.ToPython());
      }
    }

    /// <summary>
    /// Loads an external python module from disk path.
    /// </summary>
    /// <param name="filepath"></param>
    /// <param name="moduleName"></param>
    public static void LoadModuleFromFilepath(string filepath, string moduleName = null, IEnumerable<string> sysArgv = null, Action<string> onPythonError = null)
    {
      // Init returns at once after its first call.
      Init();
      if (moduleName == null)
        moduleName = System.IO.Path.GetFileNameWithoutExtension(filepath);

      Log.Information($"Loading python module from filepath: {filepath}, modulename: {moduleName}");
      //// - sys.argv = ['wall.py', '14']
      var sysArgvScript = "";
      if (sysArgv != null)
      {
        // Each argument is escaped, so quotes or newlines cannot break the script. For example,
        // ["wall.py","14"] gives sys.argv = ['wall.py', '14'].
        var argvString = String.Join(", ", from a in sysArgv select ToPythonStringLiteral(a));
        sysArgvScript = $"import sys; sys.argv = [{ argvString }]";
      }

      // sys.argv is set before exec_module, so code at module level sees it.
      var pyExpr =
$@"
{sysArgvScript}
import importlib.util
spec = importlib.util.spec_from_file_location({ToPythonStringLiteral(moduleName)}, {ToPythonStringLiteral(filepath)})
mspec = importlib.util.module_from_spec(spec)
spec.loader.exec_module(mspec)";
      _exec(pyExpr, onPythonError);
    }

    private static string ToPythonStringLiteral(string text)
    {
      // Backslashes must be doubled first, or the escapes added later would be doubled too. For
      // example, it's becomes 'it\'s', and null becomes ''.
      var escaped = (text ?? "")
        .Replace("\\", "\\\\")
        .Replace("'", "\\'")
        .Replace("\r", "\\r")
        .Replace("\n", "\\n");
      return $"'{escaped}'";
    }

    public static void _exec(string pyExpression) => _exec(pyExpression, DefaultPythonErrorHandler);
    public static void _eval(System.Action fn) => _eval(fn, DefaultPythonErrorHandler);
    public static void DefaultPythonErrorHandler(string pyTraceback) => Log.Error($"Python stacktrace: \n{pyTraceback}");
    public static void _exec(string pyExpression, Action<string> onPythonError)
    {
      Log.Verbose($"Evaluating python expression: {pyExpression}");
      _eval(() => { PythonEngine.Exec(pyExpression); return; }, onPythonError);
    }

    public static void _eval(System.Action fn, Action<string> onPythonError)
    {
      onPythonError = onPythonError ?? DefaultPythonErrorHandler;

      try
      {
        // The GIL is held around every call. A Python error goes to the handler and is not
        // rethrown.
        using (Py.GIL())
          fn();
      }
      catch (PythonException pe)
      {
        if (TryExtractPythonTracebackString(pe, out var traceback))
        {
          onPythonError(traceback);
          return;
        }
        throw;
      }
    }

    public static bool Initialized { get; private set; }

    /// <summary>
    /// Initialize python.net runtime.
    /// 
    /// Invoking Init will initialize .NET and our brick_decorator code which exposes
    /// functionality that the .NET part needs. The decorator is our custom
    /// function hook mechanism that we can use from .NET to capture python classes and execute them
    /// in .NET
    /// </summary>
    public static void Init()
    {
      // The flag is set before the work, so later calls return even if this attempt failed.
      if (Initialized) return;
      Initialized = true;

      if (String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PYTHONNET_PYDLL")))
        Log.Debug("PYTHONNET_PYDLL environment variable not defined, which means we will try and use the already loaded python environment in the current process. Otherwise this is an error and PYTHONNET_PYDLL must be specified, see https://github.com/pythonnet/pythonnet#embedding-python-in-net");

      Log.Debug("Initializing pythonnet");
      try
      {
        // Exceptions thrown inside the DllNotFoundException handler are not caught by the catch
        // below, so they skip Shutdown.
        PythonEngine.Initialize();
        _init();
      }
      catch (DllNotFoundException dnfe)
      {
        Log.Warning($"Failed to initialize python context: {dnfe.Message}");
        var python = "python3";
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
          python = "python";
        // Asks the interpreter for its install prefix.
        var arg = $"-c \"import sys; print(sys.prefix)\"";
        Log.Warning($"  Try to locate python runtime libraries with command: {python} {arg}");
        try
        {
          var pythonPrefix = Generator.Generator.RunProcess(python, arg).Trim();
          if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
          {
            var fallback = Environment.GetEnvironmentVariable("DYLD_FALLBACK_LIBRARY_PATH");
            if (fallback == null)
              fallback = "/usr/local/lib:/usr/lib";
            // For example, prefix P with no variable set gives "P/lib:/usr/local/lib:/usr/lib".
            fallback = $"{pythonPrefix}/lib:{fallback}";
            Log.Warning($"  Setting DYLD_FALLBACK_LIBRARY_PATH={fallback}");
            Environment.SetEnvironmentVariable("DYLD_FALLBACK_LIBRARY_PATH", fallback);
          }
          else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
          {
            throw new BrickException($"TODO: Set up runtime shared library loading path using: {pythonPrefix}");
          }
          else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
          {
            throw new BrickException($"TODO: Set up runtime shared library loading path using: {pythonPrefix}");
          }
        }
        catch (Exception)
        {
          Log.Error($"Failed to locate python runtime libraries");
          throw;
        }

        PythonEngine.Initialize();
        _init();
      }
      catch (Exception exception)
      {
        Log.Warning($"Failed to initialize python context: {exception.Message}");
        // The engine is shut down before rethrowing any other failure.
        PythonEngine.Shutdown();
        throw;
      }
    }
    private static void _init()
    {
      var asm = Assembly.GetExecutingAssembly();
      // The script must be embedded under exactly this resource name. It must define the three
      // trigger functions bound below.
      using (var stream = asm.GetManifestResourceStream("brick_decorator.py"))
      {
        if (stream == null)
          throw new Exception("Unable to initialize python decorator resource");
        using (var sr = new StreamReader(stream))
        {
          var text = sr.ReadToEnd();
          dynamic pyModule = PyModule.FromString("brick_decorator", text);
          //// Set up a python->dotnet callback bridge
          OnInitDispatch = pyModule.triggerOnInit;
          AgxSimParamDispatch = pyModule.triggerAgxParameterCallback;
          AgxGuiEventDispatch = pyModule.triggerAgxGuiEventCallback;
        }
      }
    }

    public static void Shutdown()
    {
      PythonEngine.Shutdown();
    }

    /// <summary>
    /// Try to extract a python stacktrace in a somewhat cross platform manner
    /// </summary>
    /// <param name="pe"></param>
    /// <param name="str"></param>
    public static bool TryExtractPythonTracebackString(PythonException pe, out string str)
    {
      // Always returns true. On Windows, "\n" becomes Environment.NewLine.
      str = pe.Format();
      if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) //// OS specific bottleneck here
        str = str.Replace("\n", Environment.NewLine);

      return true;
    }
  }
}
