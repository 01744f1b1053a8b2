/*
 * Initializes the Scene module once: it registers the module, initializes the Math module and
 * registers the Scene types, then records timings before marking the module initialized. The lock
 * makes concurrent calls wait, and any call made after Instance is set returns at once.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Brick;
using Brick.Math;

namespace Brick.Scene
{
    public static class _BrickModule
    {
        private static readonly object _lock = new object();

        public static Module Instance { get; private set; } = null;

        public static void Init ()
        {
            lock (_lock)
            {
            // Atomic initialization
            if (Instance is not null) // Do not re-initialize
                return;
            var initWatch = Stopwatch.StartNew();
            Instance = Module.RegisterRuntimeModule(Name.Unsafe("Scene"), Assembly.GetExecutingAssembly());
            Instance.RootNamespace = "brick";
            Module.Init();
            // Read before Math is initialized, so a Math import is added by hand only when the
            // module started with no imports.
            bool isLinked = !Instance.Imports.IsEmpty();
            Brick.Math._BrickModule.Init();
            if (!isLinked)
            {
                Instance.AddImport(new Module.Import{Name = "Math", Filepath="../Math", AutoImport=true, ExternalBuild=false, ResolvedModule = Brick.Math._BrickModule.Instance});
            }

            var regWatch = Stopwatch.StartNew();
            // These calls only register the types; for Transform, model setup waits until
            // ModelType is first read.
            Scene.registerModel();
            Camera.registerModel();
            Camera._CameraProjection.registerModel();
            Camera.ClipPlanes.registerModel();
            Camera.DepthCamera.registerModel();
            Light.registerModel();
            Node.registerModel();
            SceneDecorator.registerModel();
            Transform.registerModel();
            // regWatch times only the registrations, while initWatch times the whole of Init.
            Instance.RegTime = new TimeMetric ("reg", regWatch.Elapsed);
            Instance.AddMetric (Instance.RegTime);
            Instance.InitTime = new TimeMetric("init", initWatch.Elapsed);
            Instance.AddMetric (Instance.InitTime);
            // Marked Initialized only after every type is registered and metrics recorded.
            Instance.InitState = Module.InitializationState.Initialized;
            }
        }
    }
}
