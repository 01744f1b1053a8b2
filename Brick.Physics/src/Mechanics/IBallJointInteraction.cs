namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Interaction of a ball joint.
    /// </summary>
    public interface IBallJointInteraction : IAttachmentPairInteraction
    {
    }
}
