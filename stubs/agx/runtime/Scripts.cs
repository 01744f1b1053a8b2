// Stand-in for the native engine: the script manager hands scene scripts to the Python that the
// program embeds (pythonnet). doFile runs a file in the manager's scope, hasFunction and doFunction
// find and call its functions; the script context that initPythonContext sets up gives, through its
// environment, the application and the application's simulation (briviLor.getContext()).
using System.IO;
using Python.Runtime;

namespace agxNative {

public static partial class R {

  /// <summary>The context a script gets from getContext(): the last one initPythonContext set up.</summary>
  static object scriptContext;

  /// <summary>initPythonContext: the manager's script context (the interface the call returns), whose
  /// context's environment holds the application and its simulation.</summary>
  static H PythonContext(Obj app, Obj manager) {
    var iface = Child(manager, "scriptcontext", TypeOf("briviLor.ScriptContextInterface"));
    var context = Child(Get(iface), "context", TypeOf("briviLor.ScriptContext"));
    var env = Get(Child(Get(context), "environment", TypeOf("briviLor.ScriptContext_environment")));
    env.P["application"] = app.Ref;
    env.P["simulation"] = AppSimulation(app, true).Ref;
    scriptContext = context;
    return iface;
  }

  /// <summary>The script manager's doFile, hasFunction and doFunction (called with no arguments),
  /// run outside the table lock; null for its other members. A Python error, or Python not running,
  /// gives false and the manager's last error message.</summary>
  static object Script(string m, Obj manager, object[] x) {
    if (!Is(manager, TypeOf("briviLor.ScriptManager")) || (m != "doFile" && m != "hasFunction" && m != "doFunction")) return null;
    var name = x.Length > 1 ? x[1] as string : null;
    string error = null;
    bool ok = false;
    if (!PythonEngine.IsInitialized) error = "Python is not initialized";
    else using (Py.GIL()) {
      try {
        PyModule scope;
        lock (Gate) scope = manager.P.TryGetValue("$scope", out var s) ? (PyModule)s : null;
        if (m == "doFile") {
          if (scope == null) { scope = Py.CreateScope(); lock (Gate) manager.P["$scope"] = scope; }
          scope.Set("__file__", name);
          using (var code = PythonEngine.Compile(File.ReadAllText(name), name)) scope.Execute(code);
          ok = true;
        } else {
          PyObject function = null;
          ok = scope != null && scope.TryGet(name, out function) && function.IsCallable();
          if (m == "doFunction") {
            if (ok) function.Invoke();
            else error = "no function " + name;
          }
        }
      } catch (PythonException pe) {
        error = pe.Traceback == null ? pe.Message : pe.Format();   // a syntax error has no traceback
        ok = false;
      }
    }
    if (error != null) lock (Gate) manager.P["lasterrormessage"] = error;
    return ok;
  }
}
}
