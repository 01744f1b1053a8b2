/*
 * Declares empty marker interfaces that tie the robotics model types into shared contracts:
 * equipment, communication protocols, assisted control types and, nested in SignalType, signal
 * types.
 */
namespace Brick.Robotics
{
    // Contracts of the model types that their classes list as bases. No caller reads members
    // through them, so each only extends the contract of its parent type.

    public interface IEquipment : Brick.Physics.IComponent, Brick.Scene.INode, IObject { }

    /// <summary>
    /// IManipulator and then IRobotArm extend IEquipment, so an arm also counts as a physics
    /// component and as a scene node.
    /// </summary>
    public interface IManipulator : IEquipment, IObject { }

    public interface IRobotArm : IManipulator, IObject { }

    /// <summary>
    /// A robot base is typed as a segment, not as equipment.
    /// </summary>
    public interface IRobotBase : ISegment, IObject { }

    public interface IRosCommunicationProtocol : ICommunicationProtocol, IObject { }

    public interface IRos2CommunicationProtocol : ICommunicationProtocol, IObject { }

    public interface INoAssistance : IAssistedControlType, IObject { }

    public interface IGravityCompensation : IAssistedControlType, IObject { }

    public interface IAdaptiveInverseDynamics : IAssistedControlType, IObject { }

    public interface ISequentialInverseDynamics : IAssistedControlType, IObject { }

    public interface ISequentialInverseDynamicsWithGravityCompensation : IAssistedControlType, IObject { }

    public partial class SignalType
    {
        /// <summary>
        /// These are nested in SignalType, so the signal kinds are named through that class, and
        /// each one extends ISignalType.
        /// </summary>
        public interface IArbitraryInputSignal : ISignalType, IObject { }

        public interface IInputForceSignal : ISignalType, IObject { }

        public interface IInputPositionSignal : ISignalType, IObject { }

        public interface IInputVelocitySignal : ISignalType, IObject { }

        public interface IOutputDistanceSignal : ISignalType, IObject { }

        public interface IOutputForceSignal : ISignalType, IObject { }

        public interface IOutputPositionSignal : ISignalType, IObject { }

        public interface IOutputVelocitySignal : ISignalType, IObject { }
    }
}
