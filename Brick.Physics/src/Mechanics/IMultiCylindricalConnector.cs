/*
 * A multi-attachment connector with separate translational and rotational friction coefficients.
 */
namespace Brick.Physics.Mechanics
{
    public interface IMultiCylindricalConnector : IMultiAttachmentConnector
    {
        double TranslationalFrictionCoefficient { get; set; }
        double RotationalFrictionCoefficient { get; set; }
    }
}
