/*
 * Describes the two camera projections to the model system. The enum is the runtime value, and
 * _CameraProjection builds a matching EnumType with the same two case names on the first ModelType
 * read. registerModel does its work once: it marks that type loaded, adds it under the Camera
 * namespace and records its path against the CLR enum.
 */
using System;
using System.Linq.Expressions;
using Brick.Math;
using Path = Brick.Path;
using System.Runtime.CompilerServices;

namespace Brick.Scene {
  // Module: Scene
  // Partial class Scene.Camera

  public partial class Camera {
    // Type Scene.Camera.CameraProjection

    public enum CameraProjection {
      Perspective = 0,
      Orthographic = 1
    }

    public static class _CameraProjection {
      public static TypePath ModelPath = new TypePath("Scene.Camera.CameraProjection");
      private static Type _modelType;
      private static bool _isRegistered = false;

      public static Type ModelType { get {
          if ((_modelType == null))
            _modelType = _registerModel();
          return _modelType;
        }
      }

      private static Type _registerModel() {
        var t = new EnumType((Name)"CameraProjection");
        t.AddEnumCase("Perspective");
        t.AddEnumCase("Orthographic");
        return t;
      }

      internal static void registerModel() {
        if (_isRegistered) return;
        _isRegistered = true;
        // ModelType keeps an instance built by an earlier read, so Camera's projection attribute and the namespace share it.
        ModelType.LoadState = LoadState.Loaded;
        var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Camera"));
        // The field is non-null here because the ModelType read above has filled it.
        ns.AddChildNode(_modelType);
        ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = typeof(CameraProjection) });
      }
    }
  }
}
