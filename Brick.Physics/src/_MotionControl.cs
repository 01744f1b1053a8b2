/*
 * Builds the Physics.MotionControl enum model with the cases Dynamics, Static and Kinematics. It
 * adds that model to the MotionControl namespace as a child and as the default model, and maps its
 * path to the MotionControl class.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using Path = Brick.Path;
using Brick.Math;

#pragma warning disable CS1591

namespace Brick.Physics {
// Physics.MotionControl enum registration
public static class _MotionControl {
  public static TypePath ModelPath = new TypePath("Physics.MotionControl");
  static bool _isRegistered = false;
  static Type _modelType = null;
  public static Type ModelType {
    get {
      if (_modelType is null) _modelType = _registerModel();
      return _modelType;
    }
  }
  /// <summary>
  /// Creates a new enum type on each call, so ModelType calls it only while nothing is cached.
  /// </summary>
  static Type _registerModel() {
    var t0 = new EnumType((Name) "MotionControl");
    t0.AddEnumCase("Dynamics");
    t0.AddEnumCase("Static");
    t0.AddEnumCase("Kinematics");
    return t0;
  }
  /// <summary>
  /// The flag makes the namespace and registry steps run only once.
  /// </summary>
  internal static void registerModel() {
    if (_isRegistered) return;
    _isRegistered = true;
    // ModelType keeps an instance built by an earlier read, so Body's motionControl attribute and the namespace share it.
    ModelType.LoadState = LoadState.Loaded;
    var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("MotionControl"));
    ns.AddChildNode(_modelType);
    ns.DefaultModel = _modelType;
    ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = typeof(MotionControl) });
  }
}
}
