/*
 * Initializes the MachineLearning runtime module once. It registers the module under the "brick"
 * root namespace, initializes the Math, Scene, Physics, Signal and Robotics modules and links each
 * one as an import, then registers the reinforcement-learning models. Timings for model
 * registration and for the whole setup are stored as metrics, and the initialization state is set
 * last.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace Brick.MachineLearning;

public static class _BrickModule
{
    /// <summary>
    /// Null until the first Init call assigns it, so callers should run Init before reading it.
    /// </summary>
    public static Module Instance { get; private set; } = null!;

    private static readonly object _lock = new();

    public static void Init()
    {
        // The lock serializes concurrent Init calls. C# locks are reentrant, so a nested call on
        // the same thread gets past the lock and returns at the null check below, because Instance
        // is assigned before the rest of setup runs.
        lock (_lock)
        {
            if (Instance is not null)
                return;

            var initTimer = Stopwatch.StartNew();
            Instance = Module.RegisterRuntimeModule(Name.Unsafe("MachineLearning"), Assembly.GetExecutingAssembly());
            Instance.RootNamespace = "brick";
            Module.Init();
            // Checked after Module.Init so that imports already on the module suppress every
            // AddImport below, which keeps entries from being duplicated.
            var importsHaveBeenInjected = !Instance.Imports.IsEmpty();
            // Each dependency is initialized before its import is built, so its Instance is set by
            // the time it is stored as ResolvedModule.
            Math._BrickModule.Init();
            // Math is the only one of the five imports added with AutoImport set.
            if (!importsHaveBeenInjected)
                Instance.AddImport(new Module.Import()
                {
                    Name = "Math",
                    Filepath = "../Math",
                    AutoImport = true,
                    ExternalBuild = false,
                    ResolvedModule = Brick.Math._BrickModule.Instance
                });
            Scene._BrickModule.Init();
            if (!importsHaveBeenInjected)
                Instance.AddImport(new Module.Import()
                {
                    Name = "Scene",
                    Filepath = "../Scene",
                    AutoImport = false,
                    ExternalBuild = false,
                    ResolvedModule = Brick.Scene._BrickModule.Instance
                });
            Physics._BrickModule.Init();
            if (!importsHaveBeenInjected)
                Instance.AddImport(new Module.Import()
                {
                    Name = "Physics",
                    Filepath = "../Physics",
                    AutoImport = false,
                    ExternalBuild = false,
                    ResolvedModule = Brick.Physics._BrickModule.Instance
                });
            Signal._BrickModule.Init();
            if (!importsHaveBeenInjected)
                Instance.AddImport(new Module.Import()
                {
                    Name = "Signal",
                    Filepath = "../Signal",
                    AutoImport = false,
                    ExternalBuild = false,
                    ResolvedModule = Brick.Signal._BrickModule.Instance
                });
            Robotics._BrickModule.Init();
            if (!importsHaveBeenInjected)
                Instance.AddImport(new Module.Import()
                {
                    Name = "Robotics",
                    Filepath = "../Robotics",
                    AutoImport = false,
                    ExternalBuild = false,
                    ResolvedModule = Brick.Robotics._BrickModule.Instance
                });
            // Times only the model registrations, while initTimer covers everything since Init
            // passed its null check.
            var registerTimer = Stopwatch.StartNew();
            Brick.MachineLearning.ReinforcementLearning.Action.registerModel();
            Brick.MachineLearning.ReinforcementLearning.Action.ContinuousAction.registerModel();
            Brick.MachineLearning.ReinforcementLearning.Action.DiscreteAction.registerModel();
            Brick.MachineLearning.ReinforcementLearning.Action.JointAction.registerModel();
            Brick.MachineLearning.ReinforcementLearning.AgentSettings.registerModel();
            Brick.MachineLearning.ReinforcementLearning.Observation.registerModel();
            Brick.MachineLearning.ReinforcementLearning.Observation.SensorObservation.registerModel();
            Instance.RegTime = new("reg", registerTimer.Elapsed);
            Instance.AddMetric(Instance.RegTime);
            Instance.InitTime = new("init", initTimer.Elapsed);
            Instance.AddMetric(Instance.InitTime);
            // Set after the metrics are recorded, so Initialized means the whole sequence
            // finished.
            Instance.InitState = Module.InitializationState.Initialized;
        }
    }
}
