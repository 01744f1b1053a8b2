using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Brick.AGXBrick
{
    /// <summary>The AGXBrick module: the engine's own model classes, on top of every other part.</summary>
    public static class _BrickModule
    {
        /// <summary>Gets the instance.</summary>
        public static Module Instance { get; private set; } = null;

        private static readonly System.Object _lock = new System.Object();

        /// <summary>
        /// Initializes the module and, first, the modules below it (Simulation initializes the
        /// rest). Idempotent and thread-safe, as the other parts' modules are.
        /// </summary>
        public static void Init()
        {
            lock (_lock)
            {
                if (Instance != null)
                {
                    return;
                }

                var total = Stopwatch.StartNew();
                Instance = Module.RegisterRuntimeModule(Name.Unsafe("AGXBrick"), Assembly.GetExecutingAssembly());
                Instance.RootNamespace = "brick";
                Instance.FileExcludePatterns = new List<string> { "Test" };
                Module.Init();

                bool autoImport = !Instance.Imports.IsEmpty();
                Brick.Simulation._BrickModule.Init();
                if (!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Math", Filepath = "../Math", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Math._BrickModule.Instance });
                    Instance.AddImport(new Module.Import { Name = "Scene", Filepath = "../Scene", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Scene._BrickModule.Instance });
                    Instance.AddImport(new Module.Import { Name = "Physics", Filepath = "../Physics", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Physics._BrickModule.Instance });
                    Instance.AddImport(new Module.Import { Name = "Simulation", Filepath = "../Simulation", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Simulation._BrickModule.Instance });
                }

                var reg = Stopwatch.StartNew();
                DecomposedRotated2DPolygonMesh.registerModel();
                DecomposedTrimesh.registerModel();
                ExampleApplication.registerModel();
                ExternalAgxScene.registerModel();
                IterativeProjectedConeFrictionContactMaterial.registerModel();
                OneBodyTire.registerModel();
                SuctionGripper.registerModel();
                SuctionGripper.Cup.registerModel();
                SuctionGripper.VacuumSystem.registerModel();
                SurfaceVelocityConveyorBox.registerModel();
                TwoBodyTire.registerModel();
                TwoBodyTire.RimBody.registerModel();
                TwoBodyTire.TireBody.registerModel();
                TwoBodyTire.TireRimAttachment.registerModel();
                TwoBodyTire.TireRimConnector.registerModel();
                UrdfModel.registerModel();
                Instance.RegTime = new TimeMetric("reg", reg.Elapsed);
                Instance.AddMetric(Instance.RegTime);

                Instance.InitTime = new TimeMetric("init", total.Elapsed);
                Instance.AddMetric(Instance.InitTime);
                Instance.InitState = Module.InitializationState.Initialized;
            }
        }
    }
}
