/*
 * A purely rotational pair connector that adds one rotational motor, range and lock on top of the
 * inherited angle and friction members.
 */
using System;

namespace Brick.Physics.Mechanics
{
    public interface IHingeConnector : IRotationalPairConnector
    {
        AttachmentPairInteraction.RotationalMotorInteraction1D Motor { get; set; }
        AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D Range { get; set; }
        AttachmentPairInteraction.RotationalLockInteraction1D Lock { get; set; }
    }
}
