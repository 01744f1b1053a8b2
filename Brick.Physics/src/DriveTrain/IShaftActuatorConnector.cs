/*
 * A connector that binds an actuator to a concrete RotatingShaft and carries its own internal
 * inertia value.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IShaftActuatorConnector : IBody1DActuatorConnector
    {
        RotatingShaft Shaft { get; set; }
        double InternalInertia { get; set; }
    }
}
