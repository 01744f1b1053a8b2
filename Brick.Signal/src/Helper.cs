/*
 * Resolves a dotted path against a component's object tree, then reads or writes a bool at the end
 * of it. GetObjectValue and SetObjectValue both use GetObject to reach the owning object.
 */
using Brick.Physics;
using System.Linq;

namespace Brick.Signal
{
  public static class Helper
  {
    internal static global::Brick.Object GetObject(Component component, Path path)
    {
      global::Brick.Object here = component;
      foreach (var subPath in path.Namespace.Components)
      {
        if (subPath == "this") continue;
        // A step that does not yield a Brick.Object becomes null through 'as', and the next step
        // then throws NullReferenceException.
        here = here[subPath] as Brick.Object;
      }
      return here;
    }

    internal static bool GetObjectValue(Component component, Path path)
    {
      var here = Helper.GetObject(component, path);
      // The variable is the last dot-separated segment; for "a.b.on" the bool is read from or
      // written to "on".
      var varNameComponents = path.ToString().Split('.').ToList();
      var varName = varNameComponents[varNameComponents.Count - 1];
      return (bool)here[varName];
    }

    internal static void SetObjectValue(Component component, Path path, bool newValue)
    {
      var here = Helper.GetObject(component, path);
      var varNameComponents = path.ToString().Split('.').ToList();
      var varName = varNameComponents[varNameComponents.Count - 1];
      here[varName] = newValue;
    }
  }
}
