/*
 * Registers the Simulation runtime module once per process and brings up the modules it depends
 * on. Under a lock, Init returns early if Instance is already set. Otherwise it registers the
 * module, sets its root namespace and file exclude patterns, and runs Module.Init. It then
 * initializes each dependency in turn, adding an explicit import for each only when the module had
 * no imports after Module.Init. Finally it registers this module's model types, records
 * registration and total init times as metrics, and marks the module Initialized.
 */
using M = Brick.Core;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Brick.Simulation
{
    ///----------------------------------------------------------------------------------------------------------------------

    /// <summary>A module.</summary>
    public static class _BrickModule
	{
        /// <summary>Gets the instance.</summary>
        public static Module Instance { get; private set; } = null;

        /// <summary>The lock.</summary>
        private static readonly System.Object _lock = new System.Object();

        /// <summary>Initializes the module.</summary>
        public static void Init()
        {
            // The lock serializes concurrent first calls, so only one thread builds the module,
            // and later callers see Instance set and return.
            lock(_lock)
            {
                if(Instance != null)
                {
                    return;
                }

                var total = Stopwatch.StartNew();
                // Instance is assigned before the dependencies are initialized; C# locks are
                // reentrant, so a nested call on the same thread returns at the null check instead
                // of registering a second time.
                Instance = Module.RegisterRuntimeModule(Name.Unsafe("Simulation"), System.Reflection.Assembly.GetExecutingAssembly());
                Instance.RootNamespace = "brick";

                Instance.FileExcludePatterns = new List<string>();
                // Each listed pattern is copied into the fresh list; with the single entry here,
                // the list ends up holding just "Test".
                foreach(var pattern in new[] { "Test" })
                {
                    Instance.FileExcludePatterns.Add(pattern);
                }
                Module.Init();

                // autoImport is fixed once, after Module.Init. If the module already has any
                // imports, none of the explicit imports below are added, but every dependency is
                // still initialized.
                bool autoImport = !Instance.Imports.IsEmpty();
                // Each dependency's Init runs before its Instance is read into ResolvedModule, so
                // the import refers to the module as it stands after that Init.
                Brick.Math._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Math", Filepath = "../Math", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Math._BrickModule.Instance });
                }
                Brick.Scene._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Scene", Filepath = "../Scene", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Scene._BrickModule.Instance });
                }
                Brick.Physics._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Physics", Filepath = "../Physics", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Physics._BrickModule.Instance });
                }
                Brick.Visual._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Visual", Filepath = "../Visual", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Visual._BrickModule.Instance });
                }
                Brick.Signal._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Signal", Filepath = "../Signal", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Signal._BrickModule.Instance });
                }
                Brick.ROS._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "ROS", Filepath = "../ROS", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.ROS._BrickModule.Instance });
                }
                Brick.Robotics._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "Robotics", Filepath = "../Robotics", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Robotics._BrickModule.Instance });
                }
                Brick.MachineLearning._BrickModule.Init();
                if(!autoImport)
                {
                    Instance.AddImport(new Module.Import { Name = "MachineLearning", Filepath = "../MachineLearning", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.MachineLearning._BrickModule.Instance });
                }

                // Timed separately from total, so reg covers only the registerModel calls, while
                // init covers everything since total was started.
                var reg = Stopwatch.StartNew();
                Brick.Simulation.Simulation.registerModel();
                Brick.Simulation.Actions.CycleNextCamera.registerModel();
                Brick.Simulation.Actions.CyclePrevCamera.registerModel();
                Brick.Simulation.Actions.Load.registerModel();
                Brick.Simulation.Actions.Reload.registerModel();
                Brick.Simulation.Actions.SetActiveCamera.registerModel();
                Brick.Simulation.Actions.TogglePlay.registerModel();
                Brick.Simulation.Simulation.RemoteCommandServer.registerModel();
                Brick.Simulation.SceneFile.registerModel();
                Instance.RegTime = new TimeMetric("reg", reg.Elapsed);
                Instance.AddMetric(Instance.RegTime);
                
                Instance.InitTime = new TimeMetric("init", total.Elapsed);
                Instance.AddMetric(Instance.InitTime);
                // Set last so Initialized is reported only once imports and metrics are in place.
                Instance.InitState = Module.InitializationState.Initialized;
            }
        }
    }
}
