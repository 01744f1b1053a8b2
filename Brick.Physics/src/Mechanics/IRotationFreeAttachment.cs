namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment whose connector leaves rotation free.
    /// </summary>
    public interface IRotationFreeAttachment : IRigidBodyAttachment
    {
    }
}
