/*
 * Extends the rotational pair with a translational degree of freedom, so friction, motor, range
 * and lock each come in a rotational form and a translational form.
 */
using Brick.Scene;

namespace Brick.Physics.Mechanics
{
    public interface ICylindricalConnector : IRotationalPairConnector
    {
        /// <summary>
        /// The translational counterpart of the inherited Angle and AngleConstrainDof.
        /// </summary>
        double Distance { get; set; }
        bool DistanceConstrainDof { get; set; }
        /// <summary>
        /// The sliding friction coefficient; the rotational coefficient is inherited from
        /// IRotationalPairConnector.
        /// </summary>
        double TranslationalFrictionCoefficient { get; set; }
        AttachmentPairInteraction.TranslationalFrictionInteraction1D FrictionTranslational { get; set; }
        AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D StaticFrictionTranslational { get; set; }
        /// <summary>
        /// Each axis has its own motor, range and lock interaction, so each one can be set on its
        /// own.
        /// </summary>
        AttachmentPairInteraction.RotationalMotorInteraction1D RotationalMotor { get; set; }
        AttachmentPairInteraction.TranslationalMotorInteraction1D TranslationalMotor { get; set; }
        AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D RotationalRange { get; set; }
        AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D TranslationalRange { get; set; }
        AttachmentPairInteraction.RotationalLockInteraction1D RotationalLock { get; set; }
        AttachmentPairInteraction.TranslationalLockInteraction1D TranslationalLock { get; set; }
    }
}
