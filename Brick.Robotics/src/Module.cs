/*
 * Declares the property contracts for robotics objects (joints, hinge joints, IMUs, robots,
 * segments, sensors, signal types, communication protocols and assisted control types) and a
 * static initializer for the "Robotics" runtime module. Init runs once under a lock. It registers
 * the module, configures it and runs Module.Init. It then initializes the Math, Scene, Physics,
 * Signal and ROS modules in that order, recording an import for each only when the module started
 * with no imports. It then calls registerModel on every model type and records timing metrics.
 * Instance is null until Init has been called, so callers must run Init before reading it.
 */
namespace Brick.Robotics
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Brick.Robotics;

    /// <summary>
    /// Exposes only a settable Name.
    /// </summary>
    public interface IAssistedControlType : IObject
    {
        string Name { get; set; }
    }

    public interface ICommunicationProtocol : IObject
    {
        string Name { get; set; }
    }

    /// <summary>
    /// Adds a HingeConnector to everything IJoint declares, including IJoint's own
    /// AttachmentPairConnector Connector, so an implementer carries both.
    /// </summary>
    public interface IHingeJoint : IJoint, IObject
    {
        Brick.Physics.Mechanics.HingeConnector HingeConnector { get; set; }
    }

    /// <summary>
    /// An IMU is equipment, a physics component and a scene node at once; it pairs one rigid-body
    /// attachment with a linear acceleration sensor and an angular velocity sensor.
    /// </summary>
    public interface IIMU : IEquipment, Brick.Physics.IComponent, Brick.Scene.INode, IObject
    {
        Brick.Physics.Mechanics.RigidBodyAttachment Attachment { get; set; }

        Sensor.LinearAccelerationSensor LinearAcceleration { get; set; }

        Sensor.AngularVelocitySensor AngularVelocity { get; set; }
    }

    /// <summary>
    /// Links Segment1 to Segment2 through Connector and carries motor, friction and attachment
    /// stiffness and damping settings. The interface declares only get/set pairs, so no unit, range
    /// or sign is enforced at this level.
    /// </summary>
    public interface IJoint : IObject
    {
        string ExternalReference { get; set; }

        string Name { get; set; }

        double InitialPosition { get; set; }

        Brick.Physics.Mechanics.AttachmentPairConnector Connector { get; set; }

        Segment Segment1 { get; set; }

        Segment Segment2 { get; set; }

        double MotorStiffness { get; set; }

        double MotorDamping { get; set; }

        double MotorFriction { get; set; }

        double StaticJointFriction { get; set; }

        double MaxMotorForce { get; set; }

        Brick.Physics.Mechanics.InteractionData6D.Stiffness6D AttachmentStiffness { get; set; }

        Brick.Physics.Mechanics.InteractionData6D.Damping6D AttachmentDamping { get; set; }

        /// <summary>
        /// IRobot declares a DefaultInputSignalType and its own CreateJointSensorsOfExternals and
        /// CommunicationProtocol; nothing here defines how these per-joint values relate to the
        /// robot's.
        /// </summary>
        SignalType InputSignalType { get; set; }

        bool CreateJointSensorsOfExternals { get; set; }

        CommunicationProtocol CommunicationProtocol { get; set; }

        string ProtocolReference { get; set; }
    }

    /// <summary>
    /// Ties a RobotBase to robot-wide protocol, default signal type and assisted control settings,
    /// plus a list of external scene nodes used for assisted control.
    /// </summary>
    public interface IRobot : Brick.Physics.IComponent, Brick.Scene.INode, IObject
    {
        RobotBase Base { get; set; }

        CommunicationProtocol CommunicationProtocol { get; set; }

        SignalType DefaultInputSignalType { get; set; }

        bool CreateJointSensorsOfExternals { get; set; }

        AssistedControlType AssistedControlType { get; set; }

        ObjList<Brick.Scene.Node> AssistedControlExternals { get; set; }
    }

    /// <summary>
    /// A segment wraps one rigid body and exposes separate input and output attachments on it.
    /// </summary>
    public interface ISegment : Brick.Physics.IComponent, Brick.Scene.INode, IObject
    {
        string ExternalReference { get; set; }

        Brick.Physics.Mechanics.RigidBody Body { get; set; }

        Brick.Physics.Mechanics.RigidBodyAttachment InputAttachment { get; set; }

        Brick.Physics.Mechanics.RigidBodyAttachment OutputAttachment { get; set; }
    }

    public interface ISensor : IObject
    {
        string Name { get; set; }

        CommunicationProtocol CommunicationProtocol { get; set; }

        string ProtocolReference { get; set; }
    }

    public interface ISignalType : IObject
    {
        string Name { get; set; }
    }

    public static class _BrickModule
    {
        /// <summary>
        /// Guards the null check and assignment of Instance so that two threads calling Init cannot
        /// both register the module; the second blocks until the first finishes.
        /// </summary>
        private static readonly object _lock = new object();

        public static Module Instance { get; private set; }

        /// <summary>
        /// A C# lock is re-entrant on the same thread, so a nested call made during initialization
        /// returns at once, with Instance set but InitState not yet Initialized.
        /// </summary>
        public static void Init()
        {
            lock (_lock)
            {
                if (Instance is not null)
                {
                    return;
                }

                // Started before dependency initialization, so InitTime includes the time spent in
                // the Init calls of Math, Scene, Physics, Signal and ROS.
                Stopwatch initTimer = Stopwatch.StartNew();

                // Registers against the executing assembly, the one that contains this class.
                Instance = Module.RegisterRuntimeModule(Name.Unsafe("Robotics"), System.Reflection.Assembly.GetExecutingAssembly());
                Instance.RootNamespace = "brick";
                // Replaces any existing exclude list with a fresh list holding the single pattern
                // "Test".
                Instance.FileExcludePatterns = new List<String>();
                Instance.FileExcludePatterns.Add("Test");

                // Module.Init runs after Instance is configured and before Imports is read below.
                Module.Init();

                // Captured once, before any AddImport call. If it were re-checked, adding Math
                // would make the list non-empty and the Scene, Physics, Signal and ROS imports
                // would be skipped.
                bool noImports = Instance.Imports.IsEmpty();

                // Each dependency's Init runs before its import is built, so ResolvedModule reads
                // that module's Instance only after its own initializer has been called. Math is
                // the only import marked AutoImport.
                Brick.Math._BrickModule.Init();
                if (noImports)
                {
                    Instance.AddImport(new Module.Import()
                    {
                        Name = "Math",
                        Filepath = "../Math",
                        AutoImport = true,
                        ExternalBuild = false,
                        ResolvedModule = Brick.Math._BrickModule.Instance
                    });
                }

                // Same pattern as Math, with AutoImport false; the Physics, Signal and ROS blocks
                // below repeat it.
                Brick.Scene._BrickModule.Init();
                if (noImports)
                {
                    Instance.AddImport(new Module.Import()
                    {
                        Name = "Scene",
                        Filepath = "../Scene",
                        AutoImport = false,
                        ExternalBuild = false,
                        ResolvedModule = Brick.Scene._BrickModule.Instance
                    });
                }

                Brick.Physics._BrickModule.Init();
                if (noImports)
                {
                    Instance.AddImport(new Module.Import()
                    {
                        Name = "Physics",
                        Filepath = "../Physics",
                        AutoImport = false,
                        ExternalBuild = false,
                        ResolvedModule = Brick.Physics._BrickModule.Instance
                    });
                }

                Brick.Signal._BrickModule.Init();
                if (noImports)
                {
                    Instance.AddImport(new Module.Import()
                    {
                        Name = "Signal",
                        Filepath = "../Signal",
                        AutoImport = false,
                        ExternalBuild = false,
                        ResolvedModule = Brick.Signal._BrickModule.Instance
                    });
                }

                // ROS is the last dependency initialized, so every import is in place before any
                // model registration starts.
                Brick.ROS._BrickModule.Init();
                if (noImports)
                {
                    Instance.AddImport(new Module.Import()
                    {
                        Name = "ROS",
                        Filepath = "../ROS",
                        AutoImport = false,
                        ExternalBuild = false,
                        ResolvedModule = Brick.ROS._BrickModule.Instance
                    });
                }

                // Started only after all dependencies are initialized, so RegTime measures just
                // the registerModel calls.
                Stopwatch moduleTimer = Stopwatch.StartNew();
                // Each nested type is registered after its enclosing type, for example Sensor
                // before Sensor.AngularVelocitySensor and SignalType before
                // SignalType.ArbitraryInputSignal.
                AssistedControlType.registerModel();
                AssistedControlType.AdaptiveInverseDynamics.registerModel();
                AssistedControlType.GravityCompensation.registerModel();
                AssistedControlType.NoAssistance.registerModel();
                AssistedControlType.SequentialInverseDynamics.registerModel();
                AssistedControlType.SequentialInverseDynamicsWithGravityCompensation.registerModel();
                CommunicationProtocol.registerModel();
                CommunicationProtocol.Ros2CommunicationProtocol.registerModel();
                CommunicationProtocol.RosCommunicationProtocol.registerModel();
                Equipment.registerModel();
                HingeJoint.registerModel();
                IMU.registerModel();
                Joint.registerModel();
                Manipulator.registerModel();
                Robot.registerModel();
                RobotArm.registerModel();
                RobotBase.registerModel();
                Segment.registerModel();
                Sensor.registerModel();
                Sensor.AngularVelocitySensor.registerModel();
                Sensor.ConnectorForce3DSensor.registerModel();
                Sensor.ConnectorTorque3DSensor.registerModel();
                Sensor.DistanceSensor.registerModel();
                Sensor.FixedVelocityEngineTorqueSensor.registerModel();
                Sensor.Force3DSensor.registerModel();
                Sensor.JointForce3DSensor.registerModel();
                Sensor.JointSensor.registerModel();
                Sensor.JointTorque3DSensor.registerModel();
                Sensor.LinearAccelerationSensor.registerModel();
                Sensor.RotatingBodyAngleSensor.registerModel();
                Sensor.RotatingBodyVelocitySensor.registerModel();
                Sensor.Torque3DSensor.registerModel();
                Sensor.Vec3AttachmentSensor.registerModel();
                Sensor.Vec3NodeSensor.registerModel();
                Sensor.Vec3Sensor.registerModel();
                SignalType.registerModel();
                SignalType.ArbitraryInputSignal.registerModel();
                SignalType.InputForceSignal.registerModel();
                SignalType.InputPositionSignal.registerModel();
                SignalType.InputVelocitySignal.registerModel();
                SignalType.OutputDistanceSignal.registerModel();
                SignalType.OutputForceSignal.registerModel();
                SignalType.OutputPositionSignal.registerModel();
                SignalType.OutputVelocitySignal.registerModel();
                // Both metrics are taken from timers that kept running. Because initTimer started
                // earlier, InitTime is always at least as long as RegTime.
                Instance.RegTime = new TimeMetric("reg", moduleTimer.Elapsed);
                Instance.AddMetric(Instance.RegTime);
                Instance.InitTime = new TimeMetric("init", initTimer.Elapsed);
                Instance.AddMetric(Instance.InitTime);
                // Set last, after both metrics are recorded, so the state reports
                // Initialized only once every registerModel call above has returned.
                Instance.InitState = Module.InitializationState.Initialized;
            }
        }
    }
}
