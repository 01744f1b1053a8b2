/*
 * Initializes the Signal module once. Under a lock, it registers the module for this assembly and
 * makes sure the Math, Scene and Physics modules are initialized and imported. It then registers
 * the compiled signal types and records timing metrics. A non-null Instance is the done marker
 * checked on entry, and the registerModel methods rely on Instance being set.
 */
using Brick;
using System;
using System.Collections.Generic;
using System.Reflection;


using Module = Brick.Module;
using Type = Brick.Type;
using Path = Brick.Path;
namespace Brick.Signal {
	public static class _BrickModule {
		private readonly static System.Object _lock = new System.Object();
		public static Module Instance {get; private set;}
		public static void Init()
		{
			lock(_lock) {
				// Instance is assigned early in this block. A later call returns here, and so does
				// a nested call on the same thread, because the lock is reentrant; a nested call
				// can therefore return before registration has finished.
				if (Instance != null) return;
				var watch = System.Diagnostics.Stopwatch.StartNew();
			
				Instance = Module.RegisterRuntimeModule(
					Brick.Name.Unsafe("Signal"),
					System.Reflection.Assembly.GetExecutingAssembly()
				);
				Instance.RootNamespace = "brick";
				Instance.FileExcludePatterns = new System.Collections.Generic.List<string>();
				Instance.FileExcludePatterns.Add("Test");
				Module.Init();
				// This is checked before the dependency modules are initialized. The three imports
				// are added only when the module started with none, so any imports it already
				// carries are left as they are.
				var noImp = Instance.Imports.IsEmpty();
				// Each dependency is initialized before its Instance is stored as the resolved
				// module of the matching import.
				Brick.Math._BrickModule.Init();
				if (noImp) {
					// Math is the only import marked for automatic import; Scene and Physics are
					// not.
					Instance.AddImport(new Module.Import {
						Name = "Math",
						Filepath = "../Math",
						AutoImport = true,
						ExternalBuild = false,
						ResolvedModule = Brick.Math._BrickModule.Instance
					});
				}
				Brick.Scene._BrickModule.Init();
				if (noImp) {
					Instance.AddImport(new Module.Import {
						Name = "Scene",
						Filepath = "../Scene",
						AutoImport = false,
						ExternalBuild = false,
						ResolvedModule = Brick.Scene._BrickModule.Instance
					});
				}
				Brick.Physics._BrickModule.Init();
				if (noImp) {
					Instance.AddImport(new Module.Import {
						Name = "Physics",
						Filepath = "../Physics",
						AutoImport = false,
						ExternalBuild = false,
						ResolvedModule = Brick.Physics._BrickModule.Instance
					});
				}
			// inner_watch times only the registration calls below, while watch, started before the
			// module was registered, covers the whole of Init.
			var inner_watch = System.Diagnostics.Stopwatch.StartNew();
			// Each registerModel call is guarded by its own flag, so a type already registered
			// through an earlier ModelType read is skipped.
			_Signal.registerModel();AdhesiveForceInput.registerModel();AngularVelocityOutput.registerModel();AttachmentAngularVelocityOutput.registerModel();AttachmentLinearAccelerationOutput.registerModel();CameraOutput.registerModel();ComponentBoolInput.registerModel();ComponentBoolOutput.registerModel();ConnectorVectorOutput.registerModel();ContactDepthOutput.registerModel();ContactDistanceOutput.registerModel();EngineIdleRPMInput.registerModel();EngineThrottleInput.registerModel();EngineTorqueInput.registerModel();FileLogger.registerModel();FixedVelocityEngineInput.registerModel();FixedVelocityEngineTorqueOutput.registerModel();ForceInput.registerModel();ForceScalarOutput.registerModel();ForceVectorOutput.registerModel();GearBoxInput.registerModel();GearBoxOutput.registerModel();GearTorqueOutput.registerModel();GeometryPairContactDepthOutput.registerModel();Image.registerModel();_Input.registerModel();InverseDynamicsDeltaTimeInput.registerModel();InverseDynamicsTransformInput.registerModel();LockForceOutput.registerModel();LockPositionInput.registerModel();MotorAngleOutput.registerModel();MotorForceInput.registerModel();MotorForceOutput.registerModel();MotorSteeringInput.registerModel();MotorVelocityInput.registerModel();MotorVelocityOutput.registerModel();NodeVectorOutput.registerModel();OrientationOutput.registerModel();_Output.registerModel();PositionOutput.registerModel();PositionScalarOutput.registerModel();RelativeDotProductOutput.registerModel();RelativePositionOutput.registerModel();RigidBodyAttachmentOutput.registerModel();RotatingBodyAngleOutput.registerModel();RotatingBodyRPMOutput.registerModel();RotatingBodyVelocityOutput.registerModel();SignalBase.registerModel();SingleAxisPositionOutput.registerModel();SingleAxisPositionOutput._Axis.registerModel();TimeOutput.registerModel();TorqueConverterLockUpInput.registerModel();TorqueVectorOutput.registerModel();TransformOutput.registerModel();VectorOutput.registerModel();VelocityInput.registerModel();VelocityOutput.registerModel();VelocityScalarOutput.registerModel();
				Instance.RegTime = new TimeMetric("reg", inner_watch.Elapsed);
				Instance.AddMetric(Instance.RegTime);
				Instance.InitTime = new TimeMetric("init", watch.Elapsed);
				Instance.AddMetric(Instance.InitTime);
				// Set last, after both timing metrics have been added.
				Instance.InitState = Module.InitializationState.Initialized;
			}
		}
	}
}
