/*
 * Publishes a static Assert function at the module's API root. It takes a Bool value, returns an
 * Assertion.True, and is bound by reflection to the C# Assert below.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _Fn
  {
    
    
    /// <summary>
    /// Reading _Bool.ModelType registers Bool here, ahead of its own hook in Init.
    /// </summary>
    internal static void register_Assert()
    {
      var func = new Method(Name.Unsafe("Assert"));
      func.IsFunction = true;
      func.Doc = "";
      func.IsStatic = true;
      func.AddParameter(new Parameter(Name.Unsafe("value"), _Bool.ModelType));
      func.ReturnType = Assertion.True.ModelType;
      
      var ns = _BrickModule.Instance.ApiRoot;
      ns.AddChildNode(func);
      
      // Lookup by name; a null result throws before any registry entry is added.
      var _1 = typeof(_Fn).GetMethod("Assert");
      if (_1 == null) throw new System.Exception("Missing implementation for function: Assert");
      
      ModelRegistry.RegisterModel(new FunctionRegistration
      {
        Path = new Path("Assert"),
        Method = _1
      });
    }
    /// <summary>
    /// Wraps the argument unchanged in a new Assertion.True.
    /// </summary>
    public static Assertion.True Assert(System.Boolean val)
    {
      return new Assertion.True
      {
        Value = val
      };
    }
    
  }
}
