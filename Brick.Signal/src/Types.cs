/*
 * Declares the members of the signal interfaces. Each interface names the simulation object a
 * signal is bound to, plus any settings, and takes its value type from IInput<T> or IOutput<T>.
 * Both of those extend ISignal<T>, which extends ISignalBase, so these inputs and outputs also
 * carry a Name. Narrower interfaces stack on broader ones: IContactDistanceOutput adds MaxReach to
 * the Geometry of IContactDepthOutput, and IAttachmentLinearAccelerationOutput inherits
 * Attachment, Node and ReferenceNode through two levels. IFileLogger and IImage derive from
 * IObject instead.
 */
using System;
using Brick;
using Brick.Scene;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Physics.DriveTrain;
namespace Brick.Signal {
	public interface IAdhesiveForceInput : IInput<double> {
		Brick.Physics.ContactMaterial ContactMaterial {
			get;
			set;
		}

	}
	public interface IAngularVelocityOutput : IOutput<Brick.Math.Vec3> {
		Brick.Physics.Mechanics.RigidBody Body {
			get;
			set;
		}

	}
	/// <summary>
	/// Produces Image values; Width and Height are typed long here, as on IImage.
	/// </summary>
	public interface ICameraOutput : IOutput<Image> {
		Brick.Scene.Camera Camera {
			get;
			set;
		}
		long Width {
			get;
			set;
		}
		long Height {
			get;
			set;
		}

	}
	/// <summary>
	/// Pairs a Component with a Path. IComponentBoolOutput has the same two members and differs
	/// only in deriving from IOutput&lt;bool&gt;.
	/// </summary>
	public interface IComponentBoolInput : IInput<bool> {
		Brick.Physics.Component Component {
			get;
			set;
		}
		Path PathToBool {
			get;
			set;
		}

	}
	public interface IComponentBoolOutput : IOutput<bool> {
		Brick.Physics.Component Component {
			get;
			set;
		}
		Path PathToBool {
			get;
			set;
		}

	}
	public interface IConnectorVectorOutput : IVectorOutput {
		Brick.Physics.Mechanics.AttachmentPairConnector Connector {
			get;
			set;
		}
		Brick.Physics.Mechanics.RigidBody ReferenceRigidBody {
			get;
			set;
		}

	}
	public interface IContactDepthOutput : IOutput<double> {
		Brick.Physics.Geometry Geometry {
			get;
			set;
		}

	}
	/// <summary>
	/// Inherits Geometry from IContactDepthOutput, so an implementation also works wherever an
	/// IContactDepthOutput is expected; MaxReach is the only member added.
	/// </summary>
	public interface IContactDistanceOutput : IContactDepthOutput {
		double MaxReach {
			get;
			set;
		}

	}
	public interface IEngineIdleRPMInput : IInput<double> {
		Brick.Physics.DriveTrain.Engine Engine {
			get;
			set;
		}

	}
	public interface IEngineThrottleInput : IInput<double> {
		Brick.Physics.DriveTrain.Engine Engine {
			get;
			set;
		}

	}
	/// <summary>
	/// Reaches IInput&lt;double&gt; through IForceInput and narrows Engine to TorqueDrivenEngine,
	/// whereas the throttle and idle RPM inputs accept any Engine.
	/// </summary>
	public interface IEngineTorqueInput : IForceInput {
		Brick.Physics.DriveTrain.TorqueDrivenEngine Engine {
			get;
			set;
		}

	}
	/// <summary>
	/// Not a signal itself. It derives from IObject and refers to the logged signal through the
	/// SignalBase class rather than through an interface.
	/// </summary>
	public interface IFileLogger : IObject {
		string Filepath {
			get;
			set;
		}
		SignalBase Signal {
			get;
			set;
		}

	}
	public interface IFixedVelocityEngineInput : IVelocityInput {
		Brick.Physics.DriveTrain.FixedVelocityEngine Engine {
			get;
			set;
		}

	}
	public interface IFixedVelocityEngineTorqueOutput : IForceScalarOutput {
		Brick.Physics.DriveTrain.FixedVelocityEngine Engine {
			get;
			set;
		}

	}
	/// <summary>
	/// Gear values are exchanged as long, both here and in IGearBoxOutput.
	/// </summary>
	public interface IGearBoxInput : IInput<long> {
		Brick.Physics.DriveTrain.GearBoxConnector GearBox {
			get;
			set;
		}

	}
	public interface IGearBoxOutput : IOutput<long> {
		Brick.Physics.DriveTrain.GearBoxConnector GearBox {
			get;
			set;
		}

	}
	public interface IGearTorqueOutput : IForceScalarOutput {
		Brick.Physics.DriveTrain.GearConnector Gear {
			get;
			set;
		}
		bool AtOutputAttachment {
			get;
			set;
		}

	}
	/// <summary>
	/// Carries two geometries: Geometry inherited from IContactDepthOutput and PairGeometry added
	/// here.
	/// </summary>
	public interface IGeometryPairContactDepthOutput : IContactDepthOutput {
		Brick.Physics.Geometry PairGeometry {
			get;
			set;
		}

	}
	public interface IImage : IObject {
		long Width {
			get;
			set;
		}
		long Height {
			get;
			set;
		}

	}
	public interface IInverseDynamicsDeltaTimeInput : IInput<double> {
		Brick.Physics.Mechanics.RigidBody Body {
			get;
			set;
		}

	}
	/// <summary>
	/// A Transform input for a RigidBody with position and rotation limits, a lock flag and two
	/// stiffness values; the interface places no constraint on their ranges.
	/// </summary>
	public interface IInverseDynamicsTransformInput : IInput<Brick.Scene.Transform> {
		Brick.Physics.Mechanics.RigidBody Body {
			get;
			set;
		}
		double PositionLimit {
			get;
			set;
		}
		double RotationLimit {
			get;
			set;
		}
		bool UseLock {
			get;
			set;
		}
		double RotationalStiffness {
			get;
			set;
		}
		double TranslationalStiffness {
			get;
			set;
		}

	}
	public interface ILockForceOutput : IForceScalarOutput {
		Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D Lock {
			get;
			set;
		}

	}
	public interface ILockPositionInput : IInput<double> {
		Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D Lock {
			get;
			set;
		}

	}
	public interface IMotorAngleOutput : IPositionScalarOutput {
		Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor {
			get;
			set;
		}

	}
	public interface IMotorForceInput : IForceInput {
		Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor {
			get;
			set;
		}
		/// <summary>
		/// Adds the SetRange flag to the motor and to the double value inherited through
		/// IForceInput.
		/// </summary>
		bool SetRange {
			get;
			set;
		}

	}
	public interface IMotorForceOutput : IForceScalarOutput {
		Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor {
			get;
			set;
		}

	}
	/// <summary>
	/// MinAngle and MaxAngle are independent double properties; nothing here requires MinAngle to
	/// be below MaxAngle.
	/// </summary>
	public interface IMotorSteeringInput : IInput<double> {
		Brick.Physics.Mechanics.AttachmentPairInteraction.AngleRotationalMotorInteraction1D Motor {
			get;
			set;
		}
		double MaxAngle {
			get;
			set;
		}
		double MinAngle {
			get;
			set;
		}

	}
	public interface IMotorVelocityInput : IVelocityInput {
		Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor {
			get;
			set;
		}

	}
	public interface IMotorVelocityOutput : IVelocityScalarOutput {
		Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D Motor {
			get;
			set;
		}

	}
	public interface INodeVectorOutput : IVectorOutput {
		Brick.Scene.Node Node {
			get;
			set;
		}
		Brick.Scene.Node ReferenceNode {
			get;
			set;
		}

	}
	public interface IOrientationOutput : IOutput<Brick.Math.Quat> {
		Brick.Scene.Node Node {
			get;
			set;
		}

	}
	public interface IPositionOutput : IOutput<Brick.Math.Vec3> {
		Brick.Scene.Node Node {
			get;
			set;
		}

	}
	public interface IRelativeDotProductOutput : IOutput<double> {
		Brick.Scene.Node Node {
			get;
			set;
		}
		Brick.Scene.Node ReferenceNode {
			get;
			set;
		}

	}
	public interface IRelativePositionOutput : IOutput<Brick.Math.Vec3> {
		Brick.Scene.Node Node {
			get;
			set;
		}
		Brick.Scene.Node ReferenceNode {
			get;
			set;
		}

	}
	/// <summary>
	/// Inherits Node and ReferenceNode from INodeVectorOutput and adds the RigidBodyAttachment.
	/// </summary>
	public interface IRigidBodyAttachmentOutput : INodeVectorOutput {
		Brick.Physics.Mechanics.RigidBodyAttachment Attachment {
			get;
			set;
		}

	}
	public interface IRotatingBodyAngleOutput : IPositionScalarOutput {
		Brick.Physics.DriveTrain.RotatingBody1D RotatingBody {
			get;
			set;
		}

	}
	/// <summary>
	/// This interface and IRotatingBodyVelocityOutput have the same member and the same base, so
	/// only the names tell them apart. IRotatingBodyAngleOutput differs by deriving from
	/// IPositionScalarOutput.
	/// </summary>
	public interface IRotatingBodyRPMOutput : IVelocityScalarOutput {
		Brick.Physics.DriveTrain.RotatingBody1D RotatingBody {
			get;
			set;
		}

	}
	public interface IRotatingBodyVelocityOutput : IVelocityScalarOutput {
		Brick.Physics.DriveTrain.RotatingBody1D RotatingBody {
			get;
			set;
		}

	}
	/// <summary>
	/// Name is declared here and reaches every IInput&lt;T&gt; and IOutput&lt;T&gt; through
	/// ISignal&lt;T&gt;.
	/// </summary>
	public interface ISignalBase : IObject {
		string Name {
			get;
			set;
		}

	}
	public interface ISingleAxisPositionOutput : IPositionScalarOutput {
		Brick.Scene.Node Node {
			get;
			set;
		}
		Brick.Scene.Node ReferenceNode {
			get;
			set;
		}
		/// <summary>
		/// The axis type is nested in the SingleAxisPositionOutput class, so this interface depends
		/// on that class.
		/// </summary>
		Brick.Signal.SingleAxisPositionOutput.Axis OutputAxis {
			get;
			set;
		}

	}
	/// <summary>
	/// Besides the double value from IOutput&lt;double&gt;, this interface exposes Time as its own
	/// settable property.
	/// </summary>
	public interface ITimeOutput : IOutput<double> {
		double Time {
			get;
			set;
		}

	}
	public interface ITorqueConverterLockUpInput : IInput<bool> {
		Brick.Physics.DriveTrain.TorqueConverterConnector TorqueConverter {
			get;
			set;
		}

	}
	public interface ITransformOutput : IOutput<Brick.Scene.Transform> {
		Brick.Scene.Node Node {
			get;
			set;
		}

	}
	public interface IVelocityOutput : IOutput<Brick.Math.Vec3> {
		Brick.Physics.Mechanics.RigidBody Body {
			get;
			set;
		}

	}
	/// <summary>
	/// The generic and grouping interfaces that the signal classes and the interfaces above list as
	/// bases; they add no members of their own.
	/// </summary>
	public interface ISignal<T> : ISignalBase {}
	public interface IInput<T> : ISignal<T> {}
	public interface IOutput<T> : ISignal<T> {}
	/// <summary>
	/// IForceInput and the three scalar outputs below are IInput&lt;double&gt; or
	/// IOutput&lt;double&gt; under another name, so code that takes IOutput&lt;double&gt; accepts
	/// any of the three outputs.
	/// </summary>
	public interface IForceInput : IInput<double> {}
	public interface IForceScalarOutput : IOutput<double> {}
	public interface IPositionScalarOutput : IOutput<double> {}
	public interface IVelocityScalarOutput : IOutput<double> {}
	/// <summary>
	/// Inherits Connector and ReferenceRigidBody from IConnectorVectorOutput.
	/// </summary>
	public interface IForceVectorOutput : IConnectorVectorOutput {}
	/// <summary>
	/// Both attachment outputs inherit Attachment, Node and ReferenceNode, and differ from
	/// IRigidBodyAttachmentOutput only by name.
	/// </summary>
	public interface IAttachmentLinearAccelerationOutput : IRigidBodyAttachmentOutput {}
	public interface IAttachmentAngularVelocityOutput : IRigidBodyAttachmentOutput {}
}
