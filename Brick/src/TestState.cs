/*
 * Defines the TestState enumeration with three cases and publishes it into the module. Unlike the
 * scalar wrappers, it builds its Brick type here instead of taking it from Core. ModelType can
 * build that type before registration without publishing it.
 */
using System.Collections.Immutable;
using System.Collections.Concurrent;

namespace Brick
{
  public static class _TestState
  {
    private static Type _modelType;
    /// <summary>
    /// A read before registerModel caches the instance that registerModel then marks loaded
    /// and adds to the namespace.
    /// </summary>
    public static Type ModelType { get { if (_modelType == null) _modelType = _registerModel(); return _modelType; } }
    public static TypePath ModelPath = new TypePath("TestState");

    /// <summary>
    /// Creates a new EnumType on each call. The getter and registerModel both store the result in
    /// _modelType, so they share one instance.
    /// </summary>
    private static Type _registerModel()
    {
      var enumType = new Brick.EnumType((Name)"TestState");
      enumType.AddEnumCase("NotEvaluated");
      enumType.AddEnumCase("Passed");
      enumType.AddEnumCase("Failed");
      return enumType;
    }

    private static bool _isRegistered = false;
    internal static void registerModel()
    {
      if (_isRegistered) return;
      _isRegistered = true;
      // Reuses a type the getter already built, so references taken before registration stay
      // valid.
      if (_modelType == null) _modelType = _registerModel();
      
      _modelType.LoadState = LoadState.Loaded;
      var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("TestState"));
      ns.AddChildNode(_modelType);
      ns.DefaultModel = _modelType;
      
      // The registry entry links the TestState path to the CLR TestState class.
      ModelRegistry.RegisterModel(new TypeRegistration
      {
        Path = ModelPath.Path,
        Class = typeof(TestState),
      });
      
    }
    
  }
}
