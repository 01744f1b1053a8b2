namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment for a ball joint.
    /// </summary>
    public interface IBallJointAttachment : IRigidBodyAttachment
    {
    }
}
