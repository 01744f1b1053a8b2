/*
 * Sets up the Physics layer once per process by registering it as a runtime module bound to this
 * assembly, initializing the Math, Scene and Geometry layers it depends on, and then registering
 * every model type in the layer through its static registerModel call. All of this runs under one
 * private lock, and the public Instance property is the shared state that other layers and callers
 * read. Instance is assigned near the start, but InitState is set to Initialized only at the very
 * end, after two timing metrics are recorded. A second call to Init returns at once without
 * touching any state.
 */
using System.Diagnostics;
using System.Reflection;
namespace Brick.Physics;


/// <summary>The Brick Module</summary>
public static class _BrickModule {
  /// <summary>The current Brick Module instance</summary>
  public static Module Instance { get; private set; }

  /// <summary>Initializes this Layer of Brick</summary>
  public static void Init() {
    // All work happens inside this lock, including the null check, so a second thread calling Init
    // waits here until the first has finished and then takes the early return. Monitor locks are
    // re-entrant, so a nested call on the same thread would not block; it would see Instance
    // already set and return before registration is done.
    lock (_lock) {
      // Instance is the only guard against running twice. If any later step throws, the exception
      // leaves the lock with Instance already non-null and InitState not yet set to Initialized.
      // Every later Init call then returns here without finishing the remaining steps.
      if (Instance != null) {
        return;
      }
      // This stopwatch starts before the module is created, so the init metric includes the
      // runtime module registration, Module.Init, all three dependency Inits, and every model
      // registration below.
      var total_stopwatch = Stopwatch.StartNew();
      // Instance is assigned here, well before the layer is complete. Code that reads it outside
      // this lock can therefore see a module whose imports and models are still being added.
      // InitState, set last, is the value that marks completion.
      Instance = Module.RegisterRuntimeModule(Name.Unsafe("Physics"), Assembly.GetExecutingAssembly());
      // The root namespace is set right after the module is created and before Module.Init or any
      // dependency Init runs.
      Instance.RootNamespace = "brick";
      // This static call runs before Imports is read on the next line. So whatever state
      // Module.Init leaves in Imports decides whether the three AddImport calls below run.
      Module.Init();
      // skip_imports is true when Imports reports empty, and only then are the three imports
      // added. Each dependency's Init runs whatever this value is; only the AddImport calls depend
      // on it.
      var skip_imports = Instance.Imports.IsEmpty();
      // Init and register brick_math
      Brick.Math._BrickModule.Init();
      // The Math Init above has already returned when this runs, so ResolvedModule reads
      // Brick.Math._BrickModule.Instance after that layer's own initialization.
      if (skip_imports) {
        // Of the three imports, Math is the only one with AutoImport set to true; Scene and
        // Geometry are added with false. All three use a Filepath relative to this module, of the
        // form "../Name", and set ExternalBuild to false.
        Instance.AddImport(new Module.Import {Name = "Math", Filepath = "../Math", AutoImport = true, ExternalBuild = false, ResolvedModule = Brick.Math._BrickModule.Instance});
      }
      // Init and register brick_scene
      Brick.Scene._BrickModule.Init();
      // Scene follows the same pattern as Math: its Init is called unconditionally, then the
      // import is added only when Imports was empty, pointing at the Scene instance.
      if (skip_imports) {
        // AutoImport is false here, unlike the Math import, while Name, Filepath and
        // ResolvedModule follow the same shape as the other two imports.
        Instance.AddImport(new Module.Import {Name = "Scene", Filepath = "../Scene", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Scene._BrickModule.Instance});
      }
      // Init and register brick_geometry
      Brick.Geometry._BrickModule.Init();
      // Geometry is the last dependency to be initialized. It finishes before any model in this
      // layer is registered, so all three dependency layers are set up by the time the first
      // registerModel call below runs.
      if (skip_imports) {
        // AutoImport is false for Geometry, as for Scene. ResolvedModule holds the Geometry
        // layer's Instance, read after its Init has returned.
        Instance.AddImport(new Module.Import {Name = "Geometry", Filepath = "../Geometry", AutoImport = false, ExternalBuild = false, ResolvedModule = Brick.Geometry._BrickModule.Instance});
      }
      // This second stopwatch starts only after the three dependency Inits, so the reg metric
      // covers the model registrations alone. For example, if the dependencies take 40 ms and the
      // registrations 10 ms, reg reports about 10 ms while init reports at least 50 ms. In the
      // list that follows, each outer type is registered before the types nested in it, such as
      // Geometry before Geometry.Box and DriveTrain.Engine before DriveTrain.Engine.RPMTorquePair.
      // New model types belong inside this timed block and before the metrics are recorded.
      var reg_stopwatch = Stopwatch.StartNew();
      // Register BatchVariable
      BatchVariable.registerModel();
      // Register Body
      Body.registerModel();
      // Register Charge
      Charge.registerModel();
      // Register CollisionGroup
      CollisionGroup.registerModel();
      // Register CollisionGroup.CollisionGroupPair
      CollisionGroup.CollisionGroupPair.registerModel();
      // Register Component
      Component.registerModel();
      // Register ComponentTest
      ComponentTest.registerModel();
      // Register Connector
      Connector.registerModel();
      // Register ContactMaterial
      ContactMaterial.registerModel();
      // Register DriveTrain.Body1D
      DriveTrain.Body1D.registerModel();
      // Register DriveTrain.Body1DActuatorConnector
      DriveTrain.Body1DActuatorConnector.registerModel();
      // Register DriveTrain.DifferentialConnector
      DriveTrain.DifferentialConnector.registerModel();
      // Register DriveTrain.DifferentialInteraction
      DriveTrain.DifferentialInteraction.registerModel();
      // Register DriveTrain.Engine
      DriveTrain.Engine.registerModel();
      // Register DriveTrain.Engine.RPMTorquePair
      DriveTrain.Engine.RPMTorquePair.registerModel();
      // Register DriveTrain.FixedVelocityEngine
      DriveTrain.FixedVelocityEngine.registerModel();
      // Register DriveTrain.GearAttachment
      DriveTrain.GearAttachment.registerModel();
      // Register DriveTrain.GearBoxConnector
      DriveTrain.GearBoxConnector.registerModel();
      // Register DriveTrain.GearBoxInteraction
      DriveTrain.GearBoxInteraction.registerModel();
      // Register DriveTrain.GearConnector
      DriveTrain.GearConnector.registerModel();
      // Register DriveTrain.GearInteraction
      DriveTrain.GearInteraction.registerModel();
      // Register DriveTrain.HolonomicGearConnector
      DriveTrain.HolonomicGearConnector.registerModel();
      // Register DriveTrain.HolonomicGearInteraction
      DriveTrain.HolonomicGearInteraction.registerModel();
      // Register DriveTrain.LowLevelTorqueMotor
      DriveTrain.LowLevelTorqueMotor.registerModel();
      // Register DriveTrain.RotatingBody1D
      DriveTrain.RotatingBody1D.registerModel();
      // Register DriveTrain.RotatingShaft
      DriveTrain.RotatingShaft.registerModel();
      // Register DriveTrain.RotationalActuator
      DriveTrain.RotationalActuator.registerModel();
      // Register DriveTrain.ShaftActuatorConnector
      DriveTrain.ShaftActuatorConnector.registerModel();
      // Register DriveTrain.TorqueConverterConnector
      DriveTrain.TorqueConverterConnector.registerModel();
      // Register DriveTrain.TorqueConverterConnector.EfficiencyVelRatioPair
      DriveTrain.TorqueConverterConnector.EfficiencyVelRatioPair.registerModel();
      // Register DriveTrain.TorqueConverterConnector.GeometryFactorVelRatioPair
      DriveTrain.TorqueConverterConnector.GeometryFactorVelRatioPair.registerModel();
      // Register DriveTrain.TorqueConverterInteraction
      DriveTrain.TorqueConverterInteraction.registerModel();
      // Register DriveTrain.TorqueDrivenEngine
      DriveTrain.TorqueDrivenEngine.registerModel();
      // Register ExperimentCurriculumDimension
      ExperimentCurriculumDimension.registerModel();
      // Register ExperimentDimension
      ExperimentDimension.registerModel();
      // Register ExperimentFactorialDimension
      ExperimentFactorialDimension.registerModel();
      // Register ExperimentParameterSpace
      ExperimentParameterSpace.registerModel();
      // Register ExperimentUniformRandomDimension
      ExperimentUniformRandomDimension.registerModel();
      // Register Geometry
      Geometry.registerModel();
      // Register Geometry.Box
      Geometry.Box.registerModel();
      // Register Geometry.Capsule
      Geometry.Capsule.registerModel();
      // Register Geometry._CogType
      Geometry._CogType.registerModel();
      // Register Geometry.Cone
      Geometry.Cone.registerModel();
      // Register Geometry.Convex
      Geometry.Convex.registerModel();
      // Register Geometry.Cylinder
      Geometry.Cylinder.registerModel();
      // Register Geometry.HollowCone
      Geometry.HollowCone.registerModel();
      // Register Geometry.HollowCylinder
      Geometry.HollowCylinder.registerModel();
      // Register Geometry.Line
      Geometry.Line.registerModel();
      // Register Geometry.Plane
      Geometry.Plane.registerModel();
      // Register Geometry.RenderData
      Geometry.RenderData.registerModel();
      // Register Geometry.Rotated2DPolygonMesh
      Geometry.Rotated2DPolygonMesh.registerModel();
      // Register Geometry.Sphere
      Geometry.Sphere.registerModel();
      // Register Geometry.Trimesh
      Geometry.Trimesh.registerModel();
      // Register Interaction
      Interaction.registerModel();
      // Register KinematicsData
      KinematicsData.registerModel();
      // Register KinematicsData.Kinematics1D
      KinematicsData.Kinematics1D.registerModel();
      // Register KinematicsData.Kinematics3D
      KinematicsData.Kinematics3D.registerModel();
      // Register MassProperties
      MassProperties.registerModel();
      // Register MassProperties.MassProperties1D
      MassProperties.MassProperties1D.registerModel();
      // Register MassProperties.MassProperties3D
      MassProperties.MassProperties3D.registerModel();
      // Register MassProperties.OffDiagonalMassProperties3D
      MassProperties.OffDiagonalMassProperties3D.registerModel();
      // Register Material
      Material.registerModel();
      // Register Material.BulkMaterial
      Material.BulkMaterial.registerModel();
      // Register Material.SurfaceMaterial
      Material.SurfaceMaterial.registerModel();
      // Register Materials.DefaultMaterial
      Materials.DefaultMaterial.registerModel();
      // Register Materials.Steel
      Materials.Steel.registerModel();
      // Register Mechanics.AttachmentPairConnector
      Mechanics.AttachmentPairConnector.registerModel();
      // Register Mechanics.AttachmentPairConnector.AttachmentPairRange
      Mechanics.AttachmentPairConnector.AttachmentPairRange.registerModel();
      // Register Mechanics.AttachmentPairInteraction
      Mechanics.AttachmentPairInteraction.registerModel();
      // Register Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D
      Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.FrictionInteraction1D
      Mechanics.AttachmentPairInteraction.FrictionInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.Gear1DInteraction
      Mechanics.AttachmentPairInteraction.Gear1DInteraction.registerModel();
      // Register Mechanics.AttachmentPairInteraction.Interaction1D
      Mechanics.AttachmentPairInteraction.Interaction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.LockInteraction1D
      Mechanics.AttachmentPairInteraction.LockInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.MotorInteraction1D
      Mechanics.AttachmentPairInteraction.MotorInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D
      Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D
      Mechanics.AttachmentPairInteraction.RelativeDistanceInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.RotationalFrictionInteraction1D
      Mechanics.AttachmentPairInteraction.RotationalFrictionInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D
      Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D
      Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D
      Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.StaticFrictionInteraction1D
      Mechanics.AttachmentPairInteraction.StaticFrictionInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.StaticRotationalFrictionInteraction1D
      Mechanics.AttachmentPairInteraction.StaticRotationalFrictionInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D
      Mechanics.AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.TranslationalFrictionInteraction1D
      Mechanics.AttachmentPairInteraction.TranslationalFrictionInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.TranslationalLockInteraction1D
      Mechanics.AttachmentPairInteraction.TranslationalLockInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.TranslationalMotorInteraction1D
      Mechanics.AttachmentPairInteraction.TranslationalMotorInteraction1D.registerModel();
      // Register Mechanics.AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D
      Mechanics.AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D.registerModel();
      // Register Mechanics.BallJointAttachment
      Mechanics.BallJointAttachment.registerModel();
      // Register Mechanics.BallJointConnector
      Mechanics.BallJointConnector.registerModel();
      // Register Mechanics.BallJointInteraction
      Mechanics.BallJointInteraction.registerModel();
      // Register Mechanics.CylindricalAttachment
      Mechanics.CylindricalAttachment.registerModel();
      // Register Mechanics.CylindricalConnector
      Mechanics.CylindricalConnector.registerModel();
      // Register Mechanics.CylindricalInteraction
      Mechanics.CylindricalInteraction.registerModel();
      // Register Mechanics.DegreeOfFreedom
      Mechanics.DegreeOfFreedom.registerModel();
      // Register Mechanics.DegreeOfFreedom.NoDegreeOfFreedomRelativeParent
      Mechanics.DegreeOfFreedom.NoDegreeOfFreedomRelativeParent.registerModel();
      // Register Mechanics.DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent
      Mechanics.DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent.registerModel();
      // Register Mechanics.DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent
      Mechanics.DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent.registerModel();
      // Register Mechanics.DegreeOfFreedom.RotationalDegreeOfFreedom
      Mechanics.DegreeOfFreedom.RotationalDegreeOfFreedom.registerModel();
      // Register Mechanics.DegreeOfFreedom.RotationalFree3D
      Mechanics.DegreeOfFreedom.RotationalFree3D.registerModel();
      // Register Mechanics.DegreeOfFreedom.TranslationalDegreeOfFreedom
      Mechanics.DegreeOfFreedom.TranslationalDegreeOfFreedom.registerModel();
      // Register Mechanics.DegreeOfFreedom.TranslationalFree3D
      Mechanics.DegreeOfFreedom.TranslationalFree3D.registerModel();
      // Register Mechanics.HingeAttachment
      Mechanics.HingeAttachment.registerModel();
      // Register Mechanics.HingeConnector
      Mechanics.HingeConnector.registerModel();
      // Register Mechanics.HingeConnector.RotationalActuatorHingeConnector
      Mechanics.HingeConnector.RotationalActuatorHingeConnector.registerModel();
      // Register Mechanics.HingeInteraction
      Mechanics.HingeInteraction.registerModel();
      // Register Mechanics.InteractionData6D
      Mechanics.InteractionData6D.registerModel();
      // Register Mechanics.InteractionData6D.Damping6D
      Mechanics.InteractionData6D.Damping6D.registerModel();
      // Register Mechanics.InteractionData6D.Stiffness6D
      Mechanics.InteractionData6D.Stiffness6D.registerModel();
      // Register Mechanics.LockJointAttachment
      Mechanics.LockJointAttachment.registerModel();
      // Register Mechanics.LockJointConnector
      Mechanics.LockJointConnector.registerModel();
      // Register Mechanics.LockJointInteraction
      Mechanics.LockJointInteraction.registerModel();
      // Register Mechanics.MultiAttachmentConnector
      Mechanics.MultiAttachmentConnector.registerModel();
      // Register Mechanics.MultiAttachmentConnector.PairwiseRange
      Mechanics.MultiAttachmentConnector.PairwiseRange.registerModel();
      // Register Mechanics.MultiCylindricalConnector
      Mechanics.MultiCylindricalConnector.registerModel();
      // Register Mechanics.MultiHingeConnector
      Mechanics.MultiHingeConnector.registerModel();
      // Register Mechanics.MultiRelativeDistanceConnector
      Mechanics.MultiRelativeDistanceConnector.registerModel();
      // Register Mechanics.MultiRelativeDistanceConnector.AttachmentDistancePair
      Mechanics.MultiRelativeDistanceConnector.AttachmentDistancePair.registerModel();
      // Register Mechanics.PrismaticAttachment
      Mechanics.PrismaticAttachment.registerModel();
      // Register Mechanics.PrismaticConnector
      Mechanics.PrismaticConnector.registerModel();
      // Register Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector
      Mechanics.PrismaticConnector.TranslationalActuatorPrismaticConnector.registerModel();
      // Register Mechanics.PrismaticInteraction
      Mechanics.PrismaticInteraction.registerModel();
      // Register Mechanics.PrismaticInteraction.PrismaticMotorInteraction
      Mechanics.PrismaticInteraction.PrismaticMotorInteraction.registerModel();
      // Register Mechanics.RelativeDistanceConnector
      Mechanics.RelativeDistanceConnector.registerModel();
      // Register Mechanics.RigidBody
      Mechanics.RigidBody.registerModel();
      // Register Mechanics.RigidBodyAttachment
      Mechanics.RigidBodyAttachment.registerModel();
      // Register Mechanics.RotateRelativeConnector
      Mechanics.RotateRelativeConnector.registerModel();
      // Register Mechanics.RotationalPairConnector
      Mechanics.RotationalPairConnector.registerModel();
      // Register Mechanics.RotationFreeAttachment
      Mechanics.RotationFreeAttachment.registerModel();
      // Register Mechanics.SpringJointAttachment
      Mechanics.SpringJointAttachment.registerModel();
      // Register Mechanics.SpringJointConnector
      Mechanics.SpringJointConnector.registerModel();
      // Register Mechanics.SpringJointInteraction
      Mechanics.SpringJointInteraction.registerModel();
      // Register Mechanics.SpringJointInteraction.SpringJointMotorInteraction
      Mechanics.SpringJointInteraction.SpringJointMotorInteraction.registerModel();
      // Register Mechanics.TransformRelativeConnector
      Mechanics.TransformRelativeConnector.registerModel();
      // Register Mechanics.TranslateRelativeConnector
      Mechanics.TranslateRelativeConnector.registerModel();
      // Register Mechanics.TranslateRelativeLockConnector
      Mechanics.TranslateRelativeLockConnector.registerModel();
      // Register _MotionControl
      _MotionControl.registerModel();
      // Register Quantity
      Quantity.registerModel();
      // Register Unit
      Unit.registerModel();
      // reg_stopwatch is read once the final registerModel call has returned. RegTime therefore
      // spans exactly the model registration block, from the first registration to the last.
      Instance.RegTime = new TimeMetric("reg", reg_stopwatch.Elapsed);
      // The metric is first stored in RegTime and then passed to AddMetric. After this line it can
      // be reached both through the RegTime property and through the module's metrics.
      Instance.AddMetric(Instance.RegTime);
      // total_stopwatch is read after RegTime has been built and added, so InitTime also covers
      // those two calls. The result is that InitTime is always at least as large as RegTime.
      Instance.InitTime = new TimeMetric("init", total_stopwatch.Elapsed);
      // InitTime is added after RegTime, which keeps the reg metric ahead of the init metric in
      // the order AddMetric receives them.
      Instance.AddMetric(Instance.InitTime);
      // InitState is changed only on this line, after every import, registration and metric step
      // has returned without throwing. Code that waits for Initialized therefore never sees a
      // partly registered layer. On the early-return path at the top, this line is never reached,
      // and InitState keeps whatever value the first successful run set.
      Instance.InitState = Module.InitializationState.Initialized;
    }
  }

  /// <summary>
  /// The lock object is private and readonly, so no outside code can lock on it and the reference
  /// can never be swapped between calls. That makes it the single gate shared by every call to Init
  /// in this class.
  /// </summary>
  private static readonly object _lock = new();
}
