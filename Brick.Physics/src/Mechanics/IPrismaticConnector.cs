/*
 * A purely translational pair connector with a distance, friction, a motor, a range and a lock.
 */
using System;

namespace Brick.Physics.Mechanics
{
    public interface IPrismaticConnector : IAttachmentPairConnector
    {
        /// <summary>
        /// Unlike ICylindricalConnector, this derives directly from IAttachmentPairConnector, so it
        /// has no angle or rotational members.
        /// </summary>
        double Distance { get; set; }
        bool DistanceConstrainDof { get; set; }
        double TranslationalFrictionCoefficient { get; set; }
        AttachmentPairInteraction.TranslationalFrictionInteraction1D FrictionTranslational { get; set; }
        AttachmentPairInteraction.StaticTranslationalFrictionInteraction1D StaticFrictionTranslational { get; set; }
        AttachmentPairInteraction.TranslationalMotorInteraction1D Motor { get; set; }
        AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D Range { get; set; }
        AttachmentPairInteraction.TranslationalLockInteraction1D Lock { get; set; }
    }
}
