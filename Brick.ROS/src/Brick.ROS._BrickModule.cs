/*
 * Initializes the ROS module once under a lock. It registers the runtime module, initializes the
 * Math, Scene and Signal modules, and adds imports for them. It then registers each listed
 * compiled model type and records reg and init timings. A later call returns at once because
 * Instance is already set.
 */
using Brick;
using System.Reflection;
using System;
using bC = Brick;

namespace Brick.ROS
{
	public static class _BrickModule
	{
		private static readonly object _lock = new object();
		public static Module Instance {get; private set;}
		
		public static void Init()
		{
			lock(_lock)
			{
				// Instance is assigned inside the lock, so a concurrent caller waits and then
				// returns here.
				if(Instance != null) return;
				var stopwatch = System.Diagnostics.Stopwatch.StartNew();
				
				Instance = Module.RegisterRuntimeModule(bC.Name.Unsafe("ROS"), Assembly.GetExecutingAssembly());
				Instance.RootNamespace = "brick";
				
				Module.Init();
				// Read before any AddImport; if the module already lists imports, none of the
				// three below is added.
				var hasImports = !Instance.Imports.IsEmpty();
				Brick.Math._BrickModule.Init();
				if(!hasImports) Instance.AddImport(new bC.Module.Import {Name = "Math", Filepath = "../Math", AutoImport = true, ExternalBuild = false, ResolvedModule = Brick.Math._BrickModule.Instance});
				Brick.Scene._BrickModule.Init();
				if(!hasImports) Instance.AddImport(new bC.Module.Import {Name = "Scene", Filepath = "../Scene", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Scene._BrickModule.Instance});
				Brick.Signal._BrickModule.Init();
				if(!hasImports) Instance.AddImport(new bC.Module.Import {Name = "Signal", Filepath = "../Signal", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Signal._BrickModule.Instance});
				
				// Started after dependency setup, so reg covers only the registerModel calls while
				// init covers the whole method.
				var stopwatchRegister = System.Diagnostics.Stopwatch.StartNew();
				
				Brick.ROS.Client.registerModel();
				Brick.ROS.Publisher.registerModel();
				Brick.ROS.Publisher.CustomMessagePublisher.registerModel();
				Brick.ROS.Publisher.DefaultMessagePublisher.registerModel();
				Brick.ROS.ROSVersion.registerModel();
				Brick.ROS.ROSVersion.ROS.registerModel();
				Brick.ROS.ROSVersion.ROS2.registerModel();
				Brick.ROS.SignalHolder.registerModel();
				Brick.ROS.SimulationController.registerModel();
				Brick.ROS.Subscriber.registerModel();
				Brick.ROS.Subscriber.CustomMessageSubscriber.registerModel();
				Brick.ROS.Subscriber.DefaultMessageSubscriber.registerModel();
				
				Instance.RegTime = new bC.TimeMetric("reg", stopwatchRegister.Elapsed);
				Instance.AddMetric(Instance.RegTime);
				Instance.InitTime = new bC.TimeMetric("init", stopwatch.Elapsed);
				Instance.AddMetric(Instance.InitTime);
				Instance.InitState = Module.InitializationState.Initialized;
			}
		}
	}
}
