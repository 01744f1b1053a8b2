namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment for a spring joint.
    /// </summary>
    public interface ISpringJointAttachment : IRigidBodyAttachment
    {
    }
}
