/*
 * A multi-attachment connector with only a rotational friction coefficient.
 */
namespace Brick.Physics.Mechanics
{
    public interface IMultiHingeConnector : IMultiAttachmentConnector
    {
        double RotationalFrictionCoefficient { get; set; }
    }
}
