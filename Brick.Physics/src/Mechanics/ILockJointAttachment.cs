namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment for a lock joint.
    /// </summary>
    public interface ILockJointAttachment : IRigidBodyAttachment
    {
    }
}
