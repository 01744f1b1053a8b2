namespace Brick.Physics.Mechanics
{
    /// <summary>
    /// Attachment for a prismatic joint.
    /// </summary>
    public interface IPrismaticAttachment : IRigidBodyAttachment
    {
    }
}
