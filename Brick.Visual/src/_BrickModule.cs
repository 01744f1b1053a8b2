/*
 * Initializes the Visual runtime module once per process under a lock. It registers the module,
 * initializes the Math and Scene modules and adds them as imports, then registers each compiled
 * shape model and records timing metrics. The file also declares the property interfaces that the
 * shape classes implement.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Path = global::Brick.Path;
using Brick.Scene;


//###########################################################################
namespace Brick.Visual
{
    public static class _BrickModule
    {
        static readonly object _lock = new object();
        /// <summary>
        /// There can only be one active instance of a module for every program run.
        /// </summary>
        public static Module Instance { get; private set; } = null;
        public static void Init()
        {
            lock(_lock)
            {
                // The check runs inside the lock, so concurrent callers perform the setup only
                // once; later calls return at once.
                if (Instance != null) return;
                var inittime = Stopwatch.StartNew();
                Instance = Module.RegisterRuntimeModule(Name.Unsafe("Visual"), Assembly.GetExecutingAssembly());
                Instance.RootNamespace = "brick";
                Instance.FileExcludePatterns = new List<string>();Instance.FileExcludePatterns.Add("Test");
                Module.Init();
                // If Module.Init left imports on the module, it counts as a script. Math and Scene
                // are still initialized but are not added as imports.
                bool _isScript = !Instance.Imports.IsEmpty();
                Brick.Math._BrickModule.Init();
                // Math is marked for auto-import while Scene is not, so only Math's names are
                // brought in automatically.
                if (!_isScript) Instance.AddImport(new Module.Import { Name = "Math", Filepath = "../Math", AutoImport = true, ExternalBuild = false, ResolvedModule = Brick.Math._BrickModule.Instance });
                Brick.Scene._BrickModule.Init();
                if (!_isScript) Instance.AddImport(new Module.Import { Name = "Scene", Filepath = "../Scene", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Scene._BrickModule.Instance });
                var regtime = Stopwatch.StartNew();
                    // Each registerModel returns at once if it has already run, so models
                    // registered earlier through a ModelType access are not registered twice.
                    Visual.Box.registerModel();
                    Visual.Cylinder.registerModel();
                    Visual.File.registerModel();
                    Visual.Plane.registerModel();
                    Visual.Shape.registerModel();
                    Visual.Sphere.registerModel();
                // The "reg" metric covers only model registration, while "init" is measured from
                // the start of setup and includes dependency initialization.
                Instance.RegTime = new TimeMetric("reg", regtime.Elapsed);Instance.AddMetric(Instance.RegTime);
                Instance.InitTime = new TimeMetric("init", inittime.Elapsed);Instance.AddMetric(Instance.InitTime);
                // Initialized is set only after all shape models are registered and metrics
                // recorded.
                Instance.InitState = Module.InitializationState.Initialized;
            }
        }
    } // class
} // namespace

//###########################################################################
namespace Brick.Visual
{
    public interface IBox : IShape {
    }
    public interface ICylinder : IShape {
        double Length {get; set;}
        double Radius {get; set;}
    }
    public interface IFile : IShape {
        string Filepath {get; set;}
    }
    public interface IPlane : IShape {
        double A {get; set;}
        double B {get; set;}
        double C {get; set;}
        double D {get; set;}
        Brick.Math.Vec2 Widths {get; set;}
    }
    /// <summary>
    /// IShape extends Scene's INode, so every Visual shape interface also carries node behaviour.
    /// </summary>
    public interface IShape : Brick.Scene.INode {
        string Texture {get; set;}
        double Smoothness {get; set;}
        double Metallic {get; set;}
    }
    public interface ISphere : IShape {
        double Radius {get; set;}
    }
} // namespace
