/*
 * Declares a connector contract that adds one read-write Body1D property.
 */
namespace Brick.Physics.DriveTrain
{
    public interface IBody1DActuatorConnector : IConnector
    {
         

            Body1D Body1D { get; set; }
    }
}
