using System;
using System.Collections.Generic;
using System.Diagnostics;
using Brick.Math;
namespace Brick.Geometry
{
/// <seealso cref="Brick.Module" />
public static partial class _BrickModule
{
    /// <summary>
    /// Exposes the core reference to this module.
    /// </summary>
    /// <value>The instance.</value>
    public static Module Instance { get; private set; }


    private static readonly object _lock = new object();
    /// <summary>
    /// Initializes this instance.
    /// </summary>
    public static void Init()
    {
        lock (_lock)
        {
            if (Instance != null)
            { return; }

            var initWatch = Stopwatch.StartNew();

            Instance = Module.RegisterRuntimeModule(Name.Unsafe("Geometry"), System.Reflection.Assembly.GetExecutingAssembly());
            Instance.RootNamespace = "brick";
            Instance.FileExcludePatterns = new System.Collections.Generic.List<string>();
            Instance.FileExcludePatterns.Add("Test");
            
            Module.Init();
            var alreadyImported = !Instance.Imports.IsEmpty();

            // Initialize imports ------------------
            Brick.Math._BrickModule.Init();
            if (!alreadyImported)
            { Instance.AddImport(new Module.Import { Name="Math", Filepath="../Math", AutoImport=true, ExternalBuild=false, ResolvedModule = Brick.Math._BrickModule.Instance, }); }
            Brick.Scene._BrickModule.Init();
            if (!alreadyImported)
            { Instance.AddImport(new Module.Import { Name="Scene", Filepath="../Scene", AutoImport=false, ExternalBuild=false, ResolvedModule = Brick.Scene._BrickModule.Instance, }); }
            
            var regWatch = Stopwatch.StartNew();
            
            // All user and automatic module classes are registered here.
            Geometry.registerModel();
            Axis.registerModel();
            Frame.registerModel();
            Sphere.registerModel();
            
            Instance.RegTime = new TimeMetric("reg", regWatch.Elapsed);
            Instance.AddMetric(Instance.RegTime);
            Instance.InitTime = new TimeMetric("init", initWatch.Elapsed);
            Instance.AddMetric(Instance.InitTime);

            Instance.InitState = Module.InitializationState.Initialized;
        }
    }
}
}
