namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Interaction of a lock joint.
    /// </summary>
    public interface ILockJointInteraction : IAttachmentPairInteraction
    {
    }
}
