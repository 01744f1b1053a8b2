/*
 * Registers the Math module with the Brick runtime once. The first Init call creates the module,
 * sets its root namespace and a Test file-exclude pattern, and initializes the module system. It
 * then registers each function and model type, timing the registration step alone and the whole
 * call as two separate metrics.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Brick;

namespace Brick.Math
{
  public static class _BrickModule
  {
    public static Module Instance { get; private set; }

    static readonly object _lock = new();
    public static void Init()
    {
      // The lock plus the null check make repeated or concurrent calls return without registering
      // anything twice.
      lock (_lock)
      {
        if (Instance is not null) return;

        var initSw = Stopwatch.StartNew();
        // Instance must be assigned before the registerModel calls below, because they register
        // their types through _BrickModule.Instance.
        Instance = Module.RegisterRuntimeModule(Name.Unsafe("Math"), Assembly.GetExecutingAssembly());
        Instance.RootNamespace = "brick";
        Instance.FileExcludePatterns = new List<String>();
        Instance.FileExcludePatterns.Add("Test");

        Module.Init();
        
        Instance.Imports.IsEmpty();
        
        var regSw = Stopwatch.StartNew();
        _Fn.register_Abs();
        _Fn.register_Acos();
        _Fn.register_Asin();
        _Fn.register_Atan();
        _Fn.register_Ceil();
        _Fn.register_Cos();
        Easing.registerModel();
        Easing._EasingStyle.registerModel();
        EulerAngles.registerModel();
        _Fn.register_Exp();
        _Fn.register_Floor();
        _Fn.register_Log();
        Quat.registerModel();
        _Fn.register_Sin();
        _Fn.register_Sqrt();
        _Fn.register_Tan();
        Vec2.registerModel();
        Vec3.registerModel();

        Instance.RegTime = new TimeMetric("reg", regSw.Elapsed);
        Instance.AddMetric(Instance.RegTime);

        Instance.InitTime = new TimeMetric("init", initSw.Elapsed);
        Instance.AddMetric(Instance.InitTime);

        // Set last, so the state reads Initialized only after every type and function has
        // been registered.
        Instance.InitState = Module.InitializationState.Initialized;
      }
    }
  }
}
