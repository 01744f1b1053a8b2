/*
 * The base for two-attachment connectors with a rotational axis.
 */
namespace Brick.Physics.Mechanics
{
    public interface IRotationalPairConnector : IAttachmentPairConnector
    {
        /// <summary>
        /// The angle, its constraint flag, friction and ValidAngleRange are shared by the hinge and
        /// cylindrical connectors, which add their own motors, ranges and locks.
        /// </summary>
        double Angle { get; set; }
        bool AngleConstrainDof { get; set; }
        double RotationalFrictionCoefficient { get; set; }
        AttachmentPairInteraction.StaticRotationalFrictionInteraction1D StaticFrictionRotational { get; set; }
        AttachmentPairInteraction.RotationalFrictionInteraction1D FrictionRotational { get; set; }
        AttachmentPairConnector.AttachmentPairRange ValidAngleRange { get; set; }
    }
}
