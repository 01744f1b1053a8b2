/*
 * A one-dimensional rotating body driven through one input gear attachment and an attachment-pair
 * interaction.
 */
using Brick.Physics.Mechanics;
using Brick.Scene;

namespace Brick.Physics.DriveTrain
{
    public interface IRotationalActuator : IRotatingBody1D
    {
        AttachmentPairInteraction Interaction { get; set; }
        GearAttachment InputAttachment { get; set; }
    }
}
